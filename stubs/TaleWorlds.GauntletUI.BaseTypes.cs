// Stand-in for the host's UI framework widgets (TaleWorlds.GauntletUI.BaseTypes): a real child
// tree with components and change events, and the layout and look members as plain properties.
// No layout, drawing, input or animation: nothing renders here.
using System;
using System.Collections.Generic;
using TaleWorlds.GauntletUI.Layout;
using TaleWorlds.Library;

namespace TaleWorlds.GauntletUI.BaseTypes
{
    public class Widget : PropertyOwnerObject
    {
        private readonly List<Widget> _children = new List<Widget>();
        private readonly List<WidgetComponent> _components = new List<WidgetComponent>();
        private bool _isDisabled;

        public Widget(UIContext context)
        {
            Context = context;
        }

        public UIContext Context { get; }

        public string Id { get; set; }

        public Widget ParentWidget { get; private set; }

        public int ChildCount
        {
            get { return _children.Count; }
        }

        public bool IsDisabled
        {
            get { return _isDisabled; }
            set
            {
                if (value != _isDisabled)
                {
                    _isDisabled = value;
                    OnPropertyChanged(value, "IsDisabled");
                }
            }
        }

        public bool IsEnabled { get; set; } = true;
        public SizePolicy WidthSizePolicy { get; set; }
        public SizePolicy HeightSizePolicy { get; set; }
        public float SuggestedWidth { get; set; }
        public float SuggestedHeight { get; set; }
        public float MinWidth { get; set; }
        public float MarginLeft { get; set; }
        public float MarginTop { get; set; }
        public float PositionXOffset { get; set; }
        public float PositionYOffset { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public Sprite Sprite { get; set; }
        public Color Color { get; set; }
        public float AlphaFactor { get; set; } = 1f;
        public bool HorizontalFlip { get; set; }
        public bool ClipContents { get; set; }
        public bool DoNotPassEventsToChildren { get; set; }
        public bool UpdateChildrenStates { get; set; }

        public Widget GetChild(int index)
        {
            return _children[index];
        }

        public void AddChild(Widget child)
        {
            AddChildAtIndex(child, _children.Count);
        }

        public void AddChildAtIndex(Widget child, int index)
        {
            _children.Insert(index, child);
            child.ParentWidget = this;
        }

        public void RemoveChild(Widget child)
        {
            _children.Remove(child);
            child.ParentWidget = null;
        }

        public Widget FindChild(Func<Widget, bool> predicate)
        {
            return _children.Find(child => predicate(child));
        }

        public void SetSiblingIndex(int index, bool force)
        {
            ParentWidget._children.Remove(this);
            ParentWidget._children.Insert(index, this);
        }

        public virtual void OnBeforeRemovedChild(Widget widget)
        {
        }

        public void AddComponent(WidgetComponent component)
        {
            _components.Add(component);
        }

        public T GetComponent<T>() where T : WidgetComponent
        {
            return (T)_components.Find(component => component is T);
        }
    }

    public class WidgetComponent
    {
        public WidgetComponent(Widget target)
        {
            Target = target;
        }

        public Widget Target { get; }
    }

    public class BrushWidget : Widget
    {
        public BrushWidget(UIContext context) : base(context)
        {
        }

        public Brush Brush { get; set; } = new Brush();
    }

    /// <summary>
    /// The game's ButtonWidget reacts to clicks and runs its click handlers. This stub has no click
    /// handling; it keeps only IsSelected and its change event.
    /// </summary>
    public class ButtonWidget : BrushWidget
    {
        private bool _isSelected;

        public ButtonWidget(UIContext context) : base(context)
        {
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (value != _isSelected)
                {
                    _isSelected = value;
                    OnPropertyChanged(value, "IsSelected");
                }
            }
        }
    }

    public class TextWidget : BrushWidget
    {
        private string _text;

        public TextWidget(UIContext context) : base(context)
        {
        }

        public string Text
        {
            get { return _text; }
            set
            {
                if (value != _text)
                {
                    _text = value;
                    OnPropertyChanged(value, "Text");
                }
            }
        }
    }

    /// <summary>
    /// This stub adds nothing to TextWidget: Text is stored exactly as given. The game's rich text
    /// widget parses style and link tags inside the text.
    /// </summary>
    public class RichTextWidget : TextWidget
    {
        public RichTextWidget(UIContext context) : base(context)
        {
        }
    }

    public class ListPanel : Widget
    {
        public ListPanel(UIContext context) : base(context)
        {
        }

        public StackLayout StackLayout { get; } = new StackLayout();
    }
}

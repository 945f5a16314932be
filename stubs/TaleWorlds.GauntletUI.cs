// Stand-in for the host's UI framework (TaleWorlds.GauntletUI and its .Layout): property change
// events, the UI context with its brushes and sprites, and the layout enums. Nothing renders; a
// sprite is a blank placeholder that carries only its name, as no art ships.
using System;
using System.Collections.Generic;

namespace TaleWorlds.GauntletUI
{
    public class PropertyOwnerObject
    {
        public event Action<PropertyOwnerObject, string, object> PropertyChanged;

        protected void OnPropertyChanged(object value, string propertyName)
        {
            PropertyChanged?.Invoke(this, propertyName, value);
        }
    }

    public class UIContext
    {
        private readonly Dictionary<string, Brush> _brushes = new Dictionary<string, Brush>();

        public SpriteData SpriteData { get; } = new SpriteData();

        public Brush GetBrush(string name)
        {
            if (!_brushes.TryGetValue(name, out Brush brush))
            {
                brush = new Brush { Name = name };
                _brushes.Add(name, brush);
            }
            return brush;
        }
    }

    public class Brush
    {
        public string Name { get; set; }

        public float FontSize { get; set; }
    }

    public class SpriteData
    {
        private readonly Dictionary<string, Sprite> _sprites = new Dictionary<string, Sprite>();

        public Sprite GetSprite(string name)
        {
            if (!_sprites.TryGetValue(name, out Sprite sprite))
            {
                sprite = new Sprite(name);
                _sprites.Add(name, sprite);
            }
            return sprite;
        }
    }

    public class Sprite
    {
        public Sprite(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public enum SizePolicy
    {
        Fixed,
        StretchToParent,
        CoverChildren
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom
    }
}

namespace TaleWorlds.GauntletUI.Layout
{
    public enum LayoutMethod
    {
        HorizontalLeftToRight,
        HorizontalRightToLeft,
        VerticalBottomToTop,
        VerticalTopToBottom
    }

    public class StackLayout
    {
        public LayoutMethod LayoutMethod { get; set; }
    }
}

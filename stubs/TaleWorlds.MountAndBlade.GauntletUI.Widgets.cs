// Stand-in for the host's widget library (TaleWorlds.MountAndBlade.GauntletUI.Widgets, .InputKeys
// and .Tutorial): the screen, key and tutorial widgets with the members that src/ gives them. The
// tutorial widgets only keep their objective and slots; nothing fades or animates here.
using TaleWorlds.GauntletUI;
using TaleWorlds.GauntletUI.BaseTypes;

namespace TaleWorlds.MountAndBlade.GauntletUI.Widgets
{
    public class TrainingFieldObjectivesScreenWidget : Widget
    {
        public TrainingFieldObjectivesScreenWidget(UIContext context) : base(context)
        {
        }

        public Widget MouseContainerWidget { get; set; }

        public Widget ControllerContainerWidget { get; set; }
    }
}

namespace TaleWorlds.MountAndBlade.GauntletUI.Widgets.InputKeys
{
    public class InputKeyVisualWidget : Widget
    {
        public InputKeyVisualWidget(UIContext context) : base(context)
        {
        }

        public string KeyID { get; set; }
    }
}

namespace TaleWorlds.MountAndBlade.GauntletUI.Widgets.Tutorial
{
    public class TutorialMouseWidget : Widget
    {
        private int _currentObjectiveType;

        public TutorialMouseWidget(UIContext context) : base(context)
        {
        }

        public int CurrentObjectiveType
        {
            get { return _currentObjectiveType; }
            set
            {
                if (value != _currentObjectiveType)
                {
                    _currentObjectiveType = value;
                    OnPropertyChanged(value, "CurrentObjectiveType");
                }
            }
        }

        public Widget LeftMouseClickVisualWidget { get; set; }
        public Widget RightMouseClickVisualWidget { get; set; }
        public Widget MiddleMouseClickVisualWidget { get; set; }
        public Widget GhostMouseVisualWidget { get; set; }
        public Widget VerticalArrowWidget { get; set; }
        public Widget HorizontalArrowWidget { get; set; }
    }

    /// <summary>
    /// The controller's hint: the same objective and slots as the mouse hint, the stick standing
    /// for the mouse body.
    /// </summary>
    public class TutorialStickWidget : TutorialMouseWidget
    {
        public TutorialStickWidget(UIContext context) : base(context)
        {
        }
    }
}

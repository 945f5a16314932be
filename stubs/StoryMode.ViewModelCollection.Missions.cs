// Stand-in for the game's view models (StoryMode.ViewModelCollection.Missions), which the host
// hands in as "DataSource": plain properties that raise their change only when the value changes.
using TaleWorlds.Library;

namespace StoryMode.ViewModelCollection.Missions
{
    public class TrainingFieldObjectivesVM : ViewModel
    {
        private string _leaveAnyTimeText;
        private string _currentObjectiveText;
        private string _timerText;
        private string _rightStickAbbreviatedText;
        private int _currentMouseObjective;
        private MBBindingList<TrainingFieldObjectiveItemVM> _objectiveItems = new MBBindingList<TrainingFieldObjectiveItemVM>();

        public string LeaveAnyTimeText
        {
            get { return _leaveAnyTimeText; }
            set { if (value != _leaveAnyTimeText) { _leaveAnyTimeText = value; OnPropertyChangedWithValue(value, "LeaveAnyTimeText"); } }
        }

        public string CurrentObjectiveText
        {
            get { return _currentObjectiveText; }
            set { if (value != _currentObjectiveText) { _currentObjectiveText = value; OnPropertyChangedWithValue(value, "CurrentObjectiveText"); } }
        }

        public string TimerText
        {
            get { return _timerText; }
            set { if (value != _timerText) { _timerText = value; OnPropertyChangedWithValue(value, "TimerText"); } }
        }

        public string RightStickAbbreviatedText
        {
            get { return _rightStickAbbreviatedText; }
            set { if (value != _rightStickAbbreviatedText) { _rightStickAbbreviatedText = value; OnPropertyChangedWithValue(value, "RightStickAbbreviatedText"); } }
        }

        public int CurrentMouseObjective
        {
            get { return _currentMouseObjective; }
            set { if (value != _currentMouseObjective) { _currentMouseObjective = value; OnPropertyChangedWithValue(value, "CurrentMouseObjective"); } }
        }

        public MBBindingList<TrainingFieldObjectiveItemVM> ObjectiveItems
        {
            get { return _objectiveItems; }
            set { if (value != _objectiveItems) { _objectiveItems = value; OnPropertyChanged("ObjectiveItems"); } }
        }
    }

    public class TrainingFieldObjectiveItemVM : ViewModel
    {
        private string _objectiveText;
        private bool _isActive;
        private bool _isCompleted;
        private MBBindingList<TrainingFieldObjectiveItemVM> _objectiveItems = new MBBindingList<TrainingFieldObjectiveItemVM>();

        public string ObjectiveText
        {
            get { return _objectiveText; }
            set { if (value != _objectiveText) { _objectiveText = value; OnPropertyChangedWithValue(value, "ObjectiveText"); } }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { if (value != _isActive) { _isActive = value; OnPropertyChangedWithValue(value, "IsActive"); } }
        }

        public bool IsCompleted
        {
            get { return _isCompleted; }
            set { if (value != _isCompleted) { _isCompleted = value; OnPropertyChangedWithValue(value, "IsCompleted"); } }
        }

        public MBBindingList<TrainingFieldObjectiveItemVM> ObjectiveItems
        {
            get { return _objectiveItems; }
            set { if (value != _objectiveItems) { _objectiveItems = value; OnPropertyChanged("ObjectiveItems"); } }
        }
    }
}

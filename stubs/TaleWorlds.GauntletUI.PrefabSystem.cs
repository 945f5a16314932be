// Stand-in for the host's UI framework (TaleWorlds.GauntletUI.Data and .PrefabSystem): the
// generated-prefab registry, the instantiation result, the movie and the widget data tag. The
// host's side (InstantiatePrefab, GetData) is what the example and the tests use to play the host.
using System.Collections.Generic;
using TaleWorlds.GauntletUI.BaseTypes;
using TaleWorlds.GauntletUI.Data;

namespace TaleWorlds.GauntletUI.Data
{
    public class GeneratedWidgetData : WidgetComponent
    {
        public GeneratedWidgetData(Widget target) : base(target)
        {
        }

        public object Data { get; set; }
    }

    public interface IGeneratedGauntletMovieRoot
    {
        void RefreshBindingWithChildren();

        void DestroyDataSource();
    }

    public class GeneratedGauntletMovie
    {
        public GeneratedGauntletMovie(string movieName, IGeneratedGauntletMovieRoot root)
        {
            MovieName = movieName;
            Root = root;
        }

        public string MovieName { get; }

        public IGeneratedGauntletMovieRoot Root { get; }
    }
}

namespace TaleWorlds.GauntletUI.PrefabSystem
{
    public interface IGeneratedUIPrefabCreator
    {
        void CollectGeneratedPrefabDefinitions(GeneratedPrefabContext generatedPrefabContext);
    }

    public delegate GeneratedPrefabInstantiationResult CreateGeneratedWidget(UIContext context, Dictionary<string, object> data);

    public class GeneratedPrefabInstantiationResult
    {
        private readonly Dictionary<string, object> _data = new Dictionary<string, object>();

        public GeneratedPrefabInstantiationResult(Widget root)
        {
            Root = root;
        }

        public Widget Root { get; }

        public void AddData(string key, object value)
        {
            _data.Add(key, value);
        }

        public object GetData(string key)
        {
            return _data[key];
        }
    }

    public class GeneratedPrefabContext
    {
        private readonly Dictionary<(string, string), CreateGeneratedWidget> _creators = new Dictionary<(string, string), CreateGeneratedWidget>();

        public void AddGeneratedPrefab(string prefabName, string variantName, CreateGeneratedWidget creator)
        {
            _creators[(prefabName, variantName)] = creator;
        }

        /// <summary>
        /// Calls the creator registered under that prefab and variant name; null where none is.
        /// </summary>
        public GeneratedPrefabInstantiationResult InstantiatePrefab(UIContext context, string prefabName, string variantName, Dictionary<string, object> data)
        {
            return _creators.TryGetValue((prefabName, variantName), out CreateGeneratedWidget creator) ? creator(context, data) : null;
        }
    }
}

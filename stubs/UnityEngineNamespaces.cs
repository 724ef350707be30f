// Stand-in for Unity's UI and SceneManagement namespaces, which the scripts name.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }

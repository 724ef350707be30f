// Stand-in for Unity's UI and SceneManagement namespaces.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }

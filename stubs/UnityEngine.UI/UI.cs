// Stand-in for the Unity engine's UI namespace, which CirclePedestal names and does not use.
namespace UnityEngine.UI
{
}

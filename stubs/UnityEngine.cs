// Stand-in for the Unity engine, which hosts this script and is not rebuilt here.
namespace UnityEngine{
}

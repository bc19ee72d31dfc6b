// Stand-in for the Unity engine's UnityEngine.SocialPlatforms: level scripts name it in a using
// and call nothing in it.
namespace UnityEngine.SocialPlatforms
{
}

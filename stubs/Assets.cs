// Stand-ins for the two asset classes that the SDK's interfaces name; nothing calls a member of
// either.
namespace UnityStandardAssets.CinematicEffects
{
    public class AntiAliasing : UnityEngine.MonoBehaviour
    {
    }
}

public class tk2dSpriteCollectionData : UnityEngine.MonoBehaviour
{
}

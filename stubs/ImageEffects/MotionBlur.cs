// Stand-in for Unity's standard-assets image effect MotionBlur: nothing is rendered here; ScreenShake only turns
// the component's `enabled` on and off.
namespace UnityStandardAssets.ImageEffects
{
	public class MotionBlur : UnityEngine.MonoBehaviour
	{
	}
}

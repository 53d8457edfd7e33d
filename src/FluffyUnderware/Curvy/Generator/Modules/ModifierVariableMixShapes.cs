/*
 * A plain data holder: a two-key mix curve, flat at value 0, plus a Dirty flag.
 */
using UnityEngine;
namespace FluffyUnderware.Curvy.Generator.Modules
{
    public class ModifierVariableMixShapes : MonoBehaviour
    {
        public AnimationCurve MixCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 0f));
        public bool Dirty;
    }
}

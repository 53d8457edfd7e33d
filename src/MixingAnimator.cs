/*
 * Each frame, sets the second key of the mix curve to a sine of elapsed time, then marks the
 * modifier dirty.
 */
using UnityEngine;

public class MixingAnimator : MonoBehaviour {
    public FluffyUnderware.Curvy.Generator.Modules.ModifierVariableMixShapes VariableMixShapes;

    private void Update() {
        Keyframe[] MyKeys = VariableMixShapes.MixCurve.keys;
        // The sine keeps this key's value between -1 and 1, and it needs the curve to have at
        // least two keys.
        MyKeys[1].value = Mathf.Sin(Time.time);
        VariableMixShapes.MixCurve.keys = MyKeys;

        VariableMixShapes.Dirty = true;
    }
}

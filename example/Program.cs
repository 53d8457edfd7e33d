// Plays the engine's part.
using System;
using System.Reflection;
using FluffyUnderware.Curvy.Generator.Modules;
using FluffyUnderware.DevTools.Extensions;
using UnityEngine;

var module = new ModifierVariableMixShapes();
var animator = new MixingAnimator { VariableMixShapes = module };
// Update is non-public, so reflection fetches it to be called by hand, as the engine would once
// per frame.
var update = typeof(MixingAnimator).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic);
for (int frame = 0; frame < 5; frame++)
{
    // Time steps by 0.5 from 0 to 2, so each Update call sees a new time; the printout shows key
    // 1's value and the Dirty flag after that call.
    Time.time = frame * 0.5f;
    update.Invoke(animator, null);
    Console.WriteLine($"time {Time.time}: mix {module.MixCurve.keys[1].value:F3}, dirty {module.Dirty}");
}
foreach (var arg in args)
{
    // Each command-line argument is read as an HTML color and printed as four channels.
    var color = arg.ColorFromHtml();
    Console.WriteLine($"{arg}: {color.r:F3} {color.g:F3} {color.b:F3} {color.a:F3}");
}

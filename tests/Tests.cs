/*
 * Unit tests that pin exact results for MixingAnimator's frame update and for the string helpers
 * that parse HTML colors and trim a prefix or suffix.
 */
using System;
using System.Reflection;
using FluffyUnderware.Curvy.Generator.Modules;
using FluffyUnderware.DevTools.Extensions;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void UpdateSetsKeyOneToSineOfTime()
    {
        var module = new ModifierVariableMixShapes();
        // At time 1.5, key 1 is expected to hold Mathf.Sin(1.5), about 0.997, while key 0 stays at
        // (0, 0).
        Time.time = 1.5f;
        typeof(MixingAnimator).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(new MixingAnimator { VariableMixShapes = module }, null);
        Assert.Equal(new[] { new Keyframe(0, 0), new Keyframe(1, Mathf.Sin(1.5f)) }, module.MixCurve.keys);
        Assert.True(module.Dirty);
    }

    [Fact]
    public void ColorFromHtmlParsesHexOrGivesWhite()
    {
        // Each channel takes two hex digits, so 80 gives 128/255; with six digits alpha defaults
        // to 1, and with eight it comes from the last pair.
        Assert.Equal(new Color(1, 128 / 255f, 0, 1), "#FF8000".ColorFromHtml());
        Assert.Equal(new Color(0, 1, 0, 128 / 255f), "#00FF0080".ColorFromHtml());
        // A missing '#' or a non-hex digit gives white instead of throwing.
        Assert.Equal(Color.white, "FF8000".ColorFromHtml());
        Assert.Equal(Color.white, "#GG8000".ColorFromHtml());
    }

    [Fact]
    public void TrimStripsOnlyAMatch()
    {
        // Matching ignores case by default, so "A" is trimmed; with Ordinal, "B" no longer matches
        // "b" and stays.
        Assert.Equal("b", "Ab".TrimStart("a"));
        Assert.Equal("b", "b".TrimStart("a"));
        Assert.Equal("a", "aB".TrimEnd("b"));
        Assert.Equal("aB", "aB".TrimEnd("b", StringComparison.Ordinal));
    }
}

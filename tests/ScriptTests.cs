/*
 * Runs each script through Example.Attach and Example.Frame and checks the material it drives.
 * Time is static, and each Frame takes deltaTime from the previous Time.time, so a result can
 * depend on earlier tests. The last test resets the clock for that reason. The last two tests add
 * the Renderer only after Awake has run, so the script starts without one.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void UvAniScrollsWithTime()
    {
        Component script = Example.Attach(typeof(uv_ani), true);
        Example.Frame(3, script);
        // An offset of 1.5 at time 3 is half the clock value.
        Assert.Equal(new Vector2(1.5f, 0), script.GetComponent<Renderer>().material.mainTextureOffset);
    }

    [Fact]
    public void VisibleAniFadesWithinTheSecond()
    {
        Component script = Example.Attach(typeof(visible_ani), true);
        Material material = script.GetComponent<Renderer>().material;
        Example.Frame(3.5f, script);
        Assert.Equal(0f, material.color.a);
        Example.Frame(3.75f, script);
        Assert.Equal(0.75f, material.color.a);
    }

    [Fact]
    public void ScrollUVDropsFramesWithoutRenderer()
    {
        Component script = Example.Attach(typeof(ScrollUV), false);
        script.gameObject.AddComponent(typeof(Renderer));
        Example.Frame(2, script);
        Example.Frame(3, script);
        // Frames at 2 and 3 give only 0.5 on each axis.
        Assert.Equal(new Vector2(0.5f, 0.5f), script.GetComponent<Renderer>().material.mainTextureOffset);
    }

    [Fact]
    public void ScrollUVSubTexKeepsTimeWithoutRenderer()
    {
        Time.time = 0;
        ScrollUVSubTex script = (ScrollUVSubTex)Example.Attach(typeof(ScrollUVSubTex), false);
        script.scrollSpeed_SubX = 1;
        Material material = ((Renderer)script.gameObject.AddComponent(typeof(Renderer))).material;
        Example.Frame(2, script);
        Example.Frame(3, script);
        Assert.Equal(new Vector2(1.5f, 1.5f), material.mainTextureOffset);
        // With scrollSpeed_SubX set to 1, _SubTex moves 3 in x, twice the main offset's 1.5.
        Assert.Equal(new Vector2(3, 1.5f), material.GetTextureOffset("_SubTex"));
    }
}

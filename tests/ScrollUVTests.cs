/*
 * Checks that ScrollUV.Update sets each texture offset axis to Time.time times that axis's speed:
 * 3 × 0.5 = 1.5.
 */
using UnityEngine;
using Xunit;

public class ScrollUVTests
{
    [Fact]
    public void UpdateSetsOffsetToTimeTimesSpeed()
    {
        ScrollUV scroll = new ScrollUV { scrollSpeed_X = 0.5f, scrollSpeed_Y = 2f };
        Time.time = 3f;
        scroll.Update();
        Assert.Equal(1.5f, scroll.renderer.material.mainTextureOffset.x);
        Assert.Equal(6f, scroll.renderer.material.mainTextureOffset.y);
    }
}

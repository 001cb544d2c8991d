// Plays the engine's part: runs a few frames of ScrollUV, then presses the ads button once for
// each line read from standard input, until the input ends.
using System;
using UnityEngine;

ScrollUV scroll = new ScrollUV();
for (int frame = 1; frame <= 3; frame++)
{
    Time.time = frame * 0.5f;
    scroll.Update();
    Vector2 offset = scroll.renderer.material.mainTextureOffset;
    Console.WriteLine("time " + Time.time + ": texture offset (" + offset.x + ", " + offset.y + ")");
}

AdsStart button = new AdsStart();
while (Console.ReadLine() != null)
{
    button.ShowAds();
}

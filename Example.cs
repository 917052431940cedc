/*
 * Drives flyerAnimator by hand: velocity comes from two command-line arguments, then Start runs,
 * then eight Updates at 1/16 s each print the sprite's index and the z-rotation in degrees.
 */
using System;
using UnityEngine;

var fly = new[] { new Sprite(), new Sprite(), new Sprite() };
var rend = new SpriteRenderer();
var velocity = new Vector2 { x = float.Parse(args[0]), y = float.Parse(args[1]) };
var flyer = new flyerAnimator { fly = fly, components = [rend, new Rigidbody2D { velocity = velocity }] };
flyer.Start();
Time.deltaTime = 1 / 16f;
for (int frame = 0; frame < 8; frame++)
{
    flyer.Update();
    var q = flyer.transform.rotation;
    // For a rotation about z, 2·atan2(z, w) gives its angle; IndexOf prints -1 when the renderer
    // holds no listed sprite.
    Console.WriteLine($"{Array.IndexOf(fly, rend.sprite)} {2 * MathF.Atan2(q.Z, q.W) * Mathf.Rad2Deg:F1}");
}

#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
#:property PublishAot=false
// Plays the engine's part: feeds Input and Time, calls Awake and Update.
using UnityEngine;

foreach (var arg in args)
{
    var axis = arg.Split('=');
    Input.axes[axis[0]] = float.Parse(axis[1]);
}
var camera = new cameraMove();
Time.deltaTime = 1f;
camera.Update();
Console.WriteLine($"camera at {camera.transform.position} facing {camera.transform.forward}");
foreach (var detach in new[] { false, true })
{
    var destructor = new TimedObjectDestructor { detachChildren = detach };
    destructor.transform.childCount = 1;
    destructor.Awake();
    await Task.Delay(1500);
    Console.WriteLine($"destroyed {destructor.gameObject.destroyed} with {destructor.transform.childCount} children");
}

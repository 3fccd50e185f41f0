#!/usr/bin/env dotnet
#:package xunit.assert@2.9.3
#:include ../src/*.cs
#:include ../stubs/*.cs
#:property PublishAot=false
// One check a job: a failed Assert throws and exits non-zero.
using UnityEngine;
using Xunit;

Input.axes["Mouse X"] = 30;
Input.axes["Vertical"] = 1;
Time.deltaTime = 0.5f;
var camera = new cameraMove();
camera.Update();
Assert.Equal(10, camera.transform.position.X, 4);

foreach (var detach in new[] { false, true })
{
    var destructor = new TimedObjectDestructor { timeOut = 0.1f, detachChildren = detach };
    destructor.transform.childCount = 1;
    destructor.Awake();
    Assert.True(SpinWait.SpinUntil(() => destructor.gameObject.destroyed, 5000));
    Assert.Equal(detach ? 0 : 1, destructor.transform.childCount);
}

/*
 * Two Unity components: one destroys its game object a set time after it wakes, optionally
 * releasing its children first; the other steers the object from mouse look and keyboard movement
 * each frame.
 */
using System;
using UnityEngine;

[Serializable]
public partial class TimedObjectDestructor : MonoBehaviour
{
    public float timeOut;
    public bool detachChildren;

    public TimedObjectDestructor()
    {
        timeOut = 1f;
    }

    public virtual void Awake()
    {
        // DestroyNow is called by name after timeOut seconds, which the constructor sets to 1, so
        // renaming that method stops the timer.
        Invoke("DestroyNow", timeOut);
    }

    public virtual void DestroyNow()
    {
        // Detaching first lets the children survive the parent's destruction.
        if (detachChildren)
            transform.DetachChildren();
        UnityEngine.Object.DestroyObject(gameObject);
    }

    public virtual void Main()
    {
    }
}

[Serializable]
public partial class cameraMove : MonoBehaviour
{
    public float rSpeed;
    public float mSpeed;
    private float X;
    private float Y;

    public cameraMove()
    {
        rSpeed = 3f;
        mSpeed = 20f;
    }

    public virtual void Update()
    {
        X += Input.GetAxis("Mouse X") * rSpeed;
        Y += Input.GetAxis("Mouse Y") * rSpeed;
        // Yaw is rebuilt from the running total X each frame, then pitch from Y is applied on top,
        // so the two rotations never compound.
        transform.localRotation = Quaternion.AngleAxis(X, Vector3.up);
        var pitchTransform = transform;
        pitchTransform.localRotation = pitchTransform.localRotation * Quaternion.AngleAxis(Y, Vector3.left);
        var forwardTransform = transform;
        // Time.deltaTime makes mSpeed units per second at full axis input.
        forwardTransform.position = forwardTransform.position + transform.forward * mSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
        var strafeTransform = transform;
        strafeTransform.position = strafeTransform.position + transform.right * mSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
    }

    public virtual void Main()
    {
    }
}

/*
 * Steps the SpriteRenderer through the fly frames at frameRate per second, looping, and turns the
 * object toward half the heading of its Rigidbody2D velocity.
 */
using System;
using UnityEngine;

[Serializable]
public class flyerAnimator : MonoBehaviour
{
    public Sprite[] fly;
    public float frameRate;
    float counter;
    int i;
    SpriteRenderer rend;
    public flyerAnimator()
    {
        frameRate = 8f;
    }

    public virtual void Start()
    {
        rend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));
    }

    public virtual void Update()
    {
        counter = counter + Time.deltaTime * frameRate;
        // Frame i is shown once counter passes i, so at 8 per second frame 2 appears after about
        // 0.25 s.
        if (counter > i && i < fly.Length)
        {
            rend.sprite = fly[i];
            i++;
        }

        if (counter > fly.Length)
        {
            counter = 0;
            i = 0;
        }
        
        Vector2 v2 = GetComponent<Rigidbody2D>().velocity;
        // Halving tilts less: flying straight up (90°) targets 45°.
        float angle = Mathf.Atan2(v2.y, v2.x) * Mathf.Rad2Deg / 2;
        Quaternion target = Quaternion.AngleAxis(angle, Vector3.forward);
        // Turns at most 720 degrees per second.
        transform.rotation = Quaternion.RotateTowards(transform.rotation, target, 2 * 360 * Time.deltaTime) ;
    }
}

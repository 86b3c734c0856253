/*
 * Jitters the object around the local position it had at Awake for a given duration, then puts it
 * back when done or when disabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Shaker2D : MonoBehaviour
{
    //needed for shake
    private Vector3 position;


    private void Awake()
    {
        position = transform.localPosition;
    }

    public void StartShake2D(float duration, float magnitude)
    {

        StartCoroutine(Shake2D(duration, magnitude));
    }

    //shake function
    IEnumerator Shake2D(float duration, float magnitude)
    {
        float elapsedTime = 0.0f;

        if (duration > elapsedTime)
        {

            while (elapsedTime < duration)
            {

                // Each frame the offset falls in a square of side 2 × magnitude; with magnitude
                // 0.1, x and y each land between -0.1 and 0.1.
                float x = UnityEngine.Random.Range(-1f, 1f) * magnitude;
                float y = UnityEngine.Random.Range(-1f, 1f) * magnitude;

                transform.localPosition = new Vector3(position.x + x, position.y + y, position.z);

                elapsedTime += Time.deltaTime;

                yield return new WaitForEndOfFrame();
            }

            transform.localPosition = position;

        }
        else
        {
            Debug.LogError("Duration must be greater then 0");
        }
    }

    void OnDisable()
    {
        // Disabling stops running coroutines mid-shake, so the rest position is restored here as
        // well.
        transform.localPosition = position;
    }


}

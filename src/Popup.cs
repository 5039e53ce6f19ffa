/*
 * Base popup that starts hidden. Start deactivates the object, caches its RectTransform and
 * centers it, and Show and Hide only toggle whether the object is active.
 */
using System;
using UnityEngine;

public class Popup : MonoBehaviour
{
    [NonSerialized]
    public RectTransform mRect;

    public virtual void Start()
    {
        gameObject.SetActive(false);
        mRect = gameObject.GetComponent<RectTransform>();
        mRect.localPosition = Vector3.zero;
    }
    public virtual void Show()
    {
        gameObject.SetActive(true);
    }
    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }
}

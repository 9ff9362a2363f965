/*
 * Awake copies this instance's text and animator into static fields, so other classes can reach
 * them without a MainUI reference; until then both are null.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainUI : MonoBehaviour
{
    public Text narrationText;
    public Animator narrationAnimator;

    public static Text NarrationText;
    public static Animator NarrationAnimator;

    public void Awake()
    {
        NarrationText = narrationText;
        NarrationAnimator = narrationAnimator;
    }
}

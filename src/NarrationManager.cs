/*
 * Plays narration stages strictly in order. Play and PlayNext only raise a requested index. Update
 * then moves the played index toward it by one stage per frame, and for each stage it starts the
 * clip, updates MainUI and raises NarrationChanged.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class NarrationManager : MonoBehaviour
{
    [System.Serializable]
    public struct Narration
    {
        public AudioClip audio;
        [TextArea] 
        public string text;
    }

    public Narration[] narration;

    AudioSource source;

    /// <summary>
    /// Both start at -1 in Start, so that Play(0) passes the guard in Play.
    /// </summary>
    int highestPlayedNarration;
    int desiredPlayedNarration;

    public string textAnimatorPlayTrigger = "play";

    public delegate void NarrationChangeHandler(int newStage);
    public static event NarrationChangeHandler NarrationChanged;

    public static NarrationManager Instance;

    public void OnEnable()
    {
        NarrationManager.Instance = this;    
    }

    public void Awake()
    {
        source = GetComponent<AudioSource>();
    }

    public void Start()
    {
        highestPlayedNarration = -1;
        desiredPlayedNarration = -1;
        Play(0);
    }

    public void Update()
    {
        if(desiredPlayedNarration > highestPlayedNarration)
        {
            highestPlayedNarration++;
            source.clip = narration[highestPlayedNarration].audio;
            source.Play();

            // Double spaces in the authored text become paragraph breaks.
            MainUI.NarrationText.text = narration[highestPlayedNarration].text.Replace("  ", "\n\n");
            // The speed is the reciprocal of the clip length, so a 4 s clip gives 0.25 and a
            // one-second animation lasts as long as the audio.
            MainUI.NarrationAnimator.speed = 1f / narration[highestPlayedNarration].audio.length;
            MainUI.NarrationAnimator.SetTrigger(textAnimatorPlayTrigger);

            if(NarrationChanged != null)
                NarrationChanged(highestPlayedNarration);
        }
    }

    public static void Play(int narrationNumber)
    {
        // Only forward, in-range requests count; with desired at 2, Play(1) and Play(2) do
        // nothing.
        if(narrationNumber <= Instance.desiredPlayedNarration || narrationNumber >= Instance.narration.Length)
        {
            return;
        }

        Instance.desiredPlayedNarration = narrationNumber;
    }

    public static void PlayNext()
    {
        Play(Instance.desiredPlayedNarration + 1);
    }
}

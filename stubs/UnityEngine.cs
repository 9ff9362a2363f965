// A stand-in for the Unity engine, which runs only inside Unity: only the members this project calls.
// Sound and animation are devices, so they are written to the console.
using System;

namespace UnityEngine
{
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type)
        {
        }
    }

    public class TextAreaAttribute : Attribute
    {
    }

    public class MonoBehaviour
    {
        public T GetComponent<T>() where T : new()
        {
            return new T();
        }
    }

    public class AudioClip
    {
        public float length;
    }

    public class AudioSource
    {
        public AudioClip clip;

        public void Play()
        {
            Console.WriteLine("audio: " + clip.length + " s clip");
        }
    }

    public class Animator
    {
        public float speed = 1f;

        public void SetTrigger(string name)
        {
            Console.WriteLine("animator: " + name + " at speed " + speed);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

/*
 * Feeds narration from the console. Each argument becomes a clip length and a text, Unity's
 * startup calls are made by hand, and then each input line plays a stage number or "next" before
 * one Update call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    public static void Main(string[] args)
    {
        MainUI ui = new MainUI { narrationText = new Text(), narrationAnimator = new Animator() };
        NarrationManager manager = new NarrationManager { narration = new NarrationManager.Narration[args.Length] };
        for(int i = 0; i < args.Length; i++)
        {
            // Splits only at the first colon, so "3.5:Hi: there" gives a length of 3.5 and the
            // text "Hi: there"; an argument with no colon throws.
            string[] parts = args[i].Split(':', 2);
            manager.narration[i].audio = new AudioClip { length = float.Parse(parts[0]) };
            manager.narration[i].text = parts[1];
        }
        NarrationManager.NarrationChanged += stage => Console.WriteLine("stage " + stage + ": " + MainUI.NarrationText.text);

        // This runs first so that MainUI.NarrationText is set before the handler reads it.
        ui.Awake();
        manager.Awake();
        manager.OnEnable();
        manager.Start();
        manager.Update();

        string line;
        while((line = Console.ReadLine()) != null)
        {
            if(int.TryParse(line, out int n))
                NarrationManager.Play(n);
            else if(line == "next")
                NarrationManager.PlayNext();
            manager.Update();
        }
    }
}

// Plays the Unity engine's part for the scripts.
using System;
using BestHTTP.Extensions;
using UnityEngine;

public static class Example
{
    public static Component Attach(Type script, bool withRenderer)
    {
        // Each script gets its own object, so scripts never share a Renderer or Material.
        GameObject gameObject = new GameObject();
        Component component = gameObject.AddComponent(script);
        // The Renderer is added before Awake is sent, so a script looking it up in Awake finds it.
        // Without it, GetComponent gives null.
        if (withRenderer)
            gameObject.AddComponent(typeof(Renderer));
        gameObject.SendMessage("Awake");
        return component;
    }

    public static void Frame(float time, params Component[] scripts)
    {
        // deltaTime is the gap since the previous Frame call: Frame(2) then Frame(3) gives 2 (from
        // a fresh clock at 0), then 1.
        Time.deltaTime = time - Time.time;
        Time.time = time;
        foreach (Component script in scripts)
            script.gameObject.SendMessage("Update");
    }

    public static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "header")
        {
            // A missing second argument passes null, which the tests show yields no entries.
            foreach (HeaderValue value in new WWWAuthenticateHeaderParser(args.Length > 1 ? args[1] : null).Values)
                Console.WriteLine(value.Key + " = " + value.Value);
            return;
        }

        Component[] scripts = Array.ConvertAll(new[] { typeof(uv_ani), typeof(visible_ani), typeof(ScrollUV), typeof(ScrollUVSubTex) }, type => Attach(type, true));
        foreach (string arg in args)
        {
            // Each argument is an absolute time, not a step. float.Parse uses the current culture
            // and throws on text that is not a number.
            Frame(float.Parse(arg), scripts);
            foreach (Component script in scripts)
            {
                Material material = script.GetComponent<Renderer>().material;
                // _SubTex prints as zero until a script sets it, because the stub's lookup falls
                // back to the default.
                Console.WriteLine(string.Join(" ", Time.time, script, material.mainTextureOffset, material.GetTextureOffset("_SubTex"), material.color.a));
            }
        }
    }
}

// Stand-in for the Unity engine (UnityEngine): Engine plays the part of Unity's player loop.
// The host calls Frame once per frame (Start, Update, coroutines, end of frame) and Reset between runs.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Engine
    {
        internal sealed class Routine
        {
            internal MonoBehaviour owner;
            internal IEnumerator body;
            internal int yieldedInFrame;
        }

        // Scene MonoBehaviours in the order they were added.
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static List<Routine> nextFrame = new List<Routine>();
        private static List<Routine> endOfFrame = new List<Routine>();

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.frameCount++;
            Input.BeginFrame();

            // Behaviours added during this frame wait for the next one.
            MonoBehaviour[] present = behaviours.ToArray();
            foreach (MonoBehaviour mb in present)
            {
                if (mb.destroyed || mb.started) continue;
                mb.started = true;
                IEnumerator body = Messages.Call(mb, Messages.For(mb.GetType()).start) as IEnumerator;
                if (body != null) mb.StartCoroutine(body); // Start may itself be a coroutine
            }
            foreach (MonoBehaviour mb in present)
                if (!mb.destroyed && mb.started && mb.enabled)
                    Messages.Call(mb, Messages.For(mb.GetType()).update);

            // Coroutines that yielded in an earlier frame, then those waiting for the end of this one.
            List<Routine> due = nextFrame.FindAll(r => r.yieldedInFrame < Time.frameCount);
            nextFrame.RemoveAll(r => r.yieldedInFrame < Time.frameCount);
            foreach (Routine r in due) Step(r);
            List<Routine> ending = endOfFrame;
            endOfFrame = new List<Routine>();
            foreach (Routine r in ending) Step(r);

            Input.EndFrame();
        }

        public static void Reset()
        {
            foreach (GameObject go in GameObject.scene.ToArray()) Object.Destroy(go);
            GameObject.scene.Clear();
            behaviours.Clear();
            nextFrame = new List<Routine>();
            endOfFrame = new List<Routine>();
            Input.Clear();
            Time.frameCount = 0;
            Screen.width = 1280;
            Screen.height = 720;
            Application.isEditor = false;
            SceneManagement.SceneManager.activeIndex = 0;
            RenderSettings.skybox = new Material("Default-Skybox");
            RenderTexture.active = null;
        }

        // Runs a coroutine up to its next yield and files it by what it waits for.
        internal static void Step(Routine r)
        {
            if (r.owner.destroyed) return; // coroutines die with their behaviour
            if (!r.body.MoveNext()) return;
            r.yieldedInFrame = Time.frameCount;
            if (r.body.Current is WaitForEndOfFrame) endOfFrame.Add(r);
            else nextFrame.Add(r);
        }

        internal static void Forget(Object destroyed)
        {
            GameObject go = destroyed as GameObject;
            behaviours.RemoveAll(mb => mb == destroyed || (go != null && mb.owner == go));
        }
    }
}

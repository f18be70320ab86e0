// Stand-in for DOTween (DG.Tweening) and iTween: the tweens the code starts move their target with the player loop and then call their completion callbacks.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    using DG.Tweening.Core;

    public delegate void TweenCallback();

    public enum Ease { OutQuad, InCirc, OutCirc }

    // Plays from the player loop as soon as it is made (after its delay); a tween appended to a sequence plays in its turn instead.
    public abstract class Tween
    {
        internal float delay, elapsed;
        internal bool killed;
        internal Ease ease = Ease.OutQuad;
        TweenCallback onComplete;

        public Tween SetEase(Ease ease) { this.ease = ease; return this; }
        public Tween SetDelay(float delay) { this.delay = delay; return this; }
        public Tween OnComplete(TweenCallback action) { onComplete = action; return this; }
        public Tween Play() { return this; }

        // complete: jumps to the end and calls the completion callback first
        public void Kill(bool complete)
        {
            if (complete && !killed) Step(float.MaxValue);
            killed = true;
        }

        // advances by dt; gives the time left over once finished, or -1 while it runs
        internal float Step(float dt)
        {
            if (killed) return 0;
            elapsed += dt;
            if (elapsed < delay) return -1;
            float rest = Run(elapsed - delay);
            if (rest < 0) return -1;
            killed = true;
            if (onComplete != null) onComplete();
            return rest;
        }

        internal abstract float Run(float time);
    }

    public class Tweener : Tween
    {
        readonly float duration;
        readonly Func<bool> alive;
        readonly Func<Action<float>> begin;
        Action<float> apply;

        // begin reads the start values when the tween starts and gives the setter for an eased fraction
        internal Tweener(float duration, Func<bool> alive, Func<Action<float>> begin)
        {
            this.duration = duration;
            this.alive = alive;
            this.begin = begin;
            DOTween.Play(this);
        }

        internal override float Run(float time)
        {
            if (!alive())
            {
                killed = true;
                return -1;
            }
            if (apply == null) apply = begin();
            float t = duration > 0 ? Mathf.Clamp01(time / duration) : 1f;
            apply(Eased(t));
            return t < 1f ? -1 : time - duration;
        }

        float Eased(float t)
        {
            switch (ease)
            {
                case Ease.InCirc: return 1f - Mathf.Sqrt(1f - t * t);
                case Ease.OutCirc: return Mathf.Sqrt(1f - (t - 1f) * (t - 1f));
                default: return 1f - (1f - t) * (1f - t);
            }
        }
    }

    public class Sequence : Tween
    {
        readonly List<Tween> tweens = new List<Tween>();
        int current;
        float played;

        internal Sequence() { DOTween.Play(this); }

        public Sequence Append(Tween t)
        {
            DOTween.running.Remove(t);
            tweens.Add(t);
            return this;
        }

        // plays its tweens one after another, handing each the time the one before left over
        internal override float Run(float time)
        {
            float dt = time - played;
            played = time;
            for (; current < tweens.Count; current++)
            {
                dt = tweens[current].Step(dt);
                if (dt < 0) return -1;
            }
            return dt;
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> running = new List<Tween>();
        static Driver driver;

        public static Sequence Sequence() { return new Sequence(); }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return new Tweener(duration, () => true, () =>
            {
                float from = getter();
                return t => setter(from + (endValue - from) * t);
            });
        }

        internal static void Play(Tween t)
        {
            running.Add(t);
            if (driver == null)
            {
                GameObject go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                driver = go.AddComponent<Driver>();
            }
        }

        class Driver : MonoBehaviour
        {
            void Update()
            {
                foreach (Tween t in running.ToArray())
                    if (t.Step(Time.deltaTime) >= 0 || t.killed) running.Remove(t);
            }
        }
    }

    public static class ShortcutExtensions
    {
        static Tweener Move(Transform target, float duration, bool local, Func<Vector3, Vector3> end)
        {
            return new Tweener(duration, () => target != null, () =>
            {
                Vector3 from = local ? target.localPosition : target.position, to = end(from);
                return t =>
                {
                    Vector3 p = from + (to - from) * t;
                    if (local) target.localPosition = p;
                    else target.position = p;
                };
            });
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return Move(target, duration, false, p => endValue);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            return Move(target, duration, true, p => new Vector3(endValue, p.y, p.z));
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return Move(target, duration, true, p => new Vector3(p.x, endValue, p.z));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return new Tweener(duration, () => target != null, () =>
            {
                Vector3 from = target.localScale, to = new Vector3(endValue, endValue, endValue);
                return t => target.localScale = from + (to - from) * t;
            });
        }

        // shakes the position around where it started, vibrato times a second with a strength that fades out, and puts it back at the end
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato, float randomness, bool snapping)
        {
            // randomness is ignored in this stub, and each shake picks a fresh random offset on
            // every axis. DOTween uses randomness to vary the shake's direction.
            return new Tweener(duration, () => target != null, () =>
            {
                Vector3 origin = target.position;
                int shake = -1;
                return t =>
                {
                    int n = (int)(t * duration * vibrato);
                    if (t >= 1f) target.position = origin;
                    else if (n != shake)
                    {
                        shake = n;
                        Vector3 d = new Vector3(UnityEngine.Random.Range(-1f, 1f) * strength.x, UnityEngine.Random.Range(-1f, 1f) * strength.y, UnityEngine.Random.Range(-1f, 1f) * strength.z) * (1f - t);
                        if (snapping) d = new Vector3(Mathf.RoundToInt(d.x), Mathf.RoundToInt(d.y), Mathf.RoundToInt(d.z));
                        target.position = origin + d;
                    }
                };
            });
        }
    }
}

// iTween: each tween is a component on the object it moves, played by its Update; on completion it sends "oncomplete" to "oncompletetarget" (default: the object).
public class iTween : MonoBehaviour
{
    /// <summary>
    /// Only four of iTween's ease types exist in this stub. An "easetype" string naming any other
    /// makes Enum.Parse in Launch throw an ArgumentException.
    /// </summary>
    public enum EaseType { easeOutExpo, linear, easeInQuint, easeOutBack }

    string kind;
    Hashtable args;
    float delay, time = 1f, elapsed;
    EaseType ease = EaseType.easeOutExpo;
    bool started, done;
    Vector3[] points;
    Vector3 origin;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i].ToString().ToLowerInvariant()] = args[i + 1];
        return h;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "move", false); }
    public static void MoveFrom(GameObject target, Hashtable args) { Launch(target, args, "move", true); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "scale", false); }
    public static void ScaleFrom(GameObject target, Hashtable args) { Launch(target, args, "scale", true); }

    public static void ShakeRotation(GameObject target, Vector3 amount, float time)
    {
        Launch(target, Hash("amount", amount, "time", time), "shake", false);
    }

    public static void Stop(GameObject target)
    {
        foreach (iTween t in target.GetComponents<iTween>())
        {
            t.done = true;
            Destroy(t);
        }
    }

    static void Launch(GameObject target, Hashtable args, string kind, bool from)
    {
        iTween t = target.AddComponent<iTween>();
        t.kind = kind;
        t.args = args;
        if (args.Contains("delay")) t.delay = Convert.ToSingle(args["delay"]);
        if (args.Contains("time")) t.time = Convert.ToSingle(args["time"]);
        if (args.Contains("easetype"))
            t.ease = args["easetype"] is EaseType ? (EaseType)args["easetype"] : (EaseType)Enum.Parse(typeof(EaseType), args["easetype"].ToString(), true);
        // a From tween puts the object at the given values at once and plays back to where it was
        if (from)
        {
            Vector3 now = t.Current(), given = t.Given(now);
            t.Set(given);
            t.points = new[] { given, now };
        }
    }

    bool Local { get { return args.Contains("islocal") && (bool)args["islocal"]; } }

    Vector3 Current()
    {
        if (kind == "scale") return transform.localScale;
        if (kind == "shake") return transform.localEulerAngles;
        return Local ? transform.localPosition : transform.position;
    }

    void Set(Vector3 v)
    {
        if (kind == "scale") transform.localScale = v;
        else if (kind == "shake") transform.localEulerAngles = v;
        else if (Local) transform.localPosition = v;
        else transform.position = v;
    }

    // the end values the arguments give: "position"/"scale", or "x", "y", "z" over the current ones
    Vector3 Given(Vector3 v)
    {
        object whole = args[kind == "scale" ? "scale" : "position"];
        if (whole != null) return (Vector3)whole;
        if (args.Contains("x")) v.x = Convert.ToSingle(args["x"]);
        if (args.Contains("y")) v.y = Convert.ToSingle(args["y"]);
        if (args.Contains("z")) v.z = Convert.ToSingle(args["z"]);
        return v;
    }

    void Begin()
    {
        started = true;
        foreach (iTween other in GetComponents<iTween>())
            if (other != this && other.started && !other.done && other.kind == kind)
            {
                other.done = true;
                Destroy(other);
            }
        Vector3 now = Current();
        if (kind == "shake") origin = now;
        else if (points == null)
        {
            List<Vector3> path = new List<Vector3>();
            Vector3[] given = args["path"] as Vector3[];
            if (given == null || !args.Contains("movetopath") || (bool)args["movetopath"]) path.Add(now);
            if (given != null) path.AddRange(given);
            else path.Add(Given(now));
            points = path.ToArray();
        }
        if (args.Contains("speed") && points != null) time = Length(points.Length - 1) / Convert.ToSingle(args["speed"]);
    }

    float Length(int upTo)
    {
        float length = 0;
        for (int i = 1; i <= upTo; i++) length += Vector3.Distance(points[i - 1], points[i]);
        return length;
    }

    void Update()
    {
        if (done || args == null) return;
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        if (!started) Begin();
        float t = time > 0 ? Mathf.Clamp01((elapsed - delay) / time) : 1f;
        if (kind == "shake")
        {
            Vector3 amount = (Vector3)args["amount"] * (1f - t);
            Set(t < 1f ? origin + new Vector3(UnityEngine.Random.Range(-amount.x, amount.x), UnityEngine.Random.Range(-amount.y, amount.y), UnityEngine.Random.Range(-amount.z, amount.z)) : origin);
        }
        else Set(Along(Eased(t)));
        if (t < 1f) return;
        done = true;
        Destroy(this);
        if (args.Contains("oncomplete"))
        {
            GameObject target = args["oncompletetarget"] as GameObject ?? gameObject;
            target.SendMessage((string)args["oncomplete"], args["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
        }
    }

    // the point at fraction f of the way along the points
    Vector3 Along(float f)
    {
        float total = Length(points.Length - 1), walked = 0;
        for (int i = 1; i < points.Length; i++)
        {
            float leg = Vector3.Distance(points[i - 1], points[i]);
            if (i == points.Length - 1 || walked + leg >= f * total)
                return points[i - 1] + (points[i] - points[i - 1]) * (leg > 0 ? (f * total - walked) / leg : 1f);
            walked += leg;
        }
        return points[0];
    }

    float Eased(float t)
    {
        switch (ease)
        {
            case EaseType.linear: return t;
            case EaseType.easeInQuint: return t * t * t * t * t;
            case EaseType.easeOutBack: t -= 1f; return t * t * (2.70158f * t + 1.70158f) + 1f;
            default: return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t);
        }
    }
}

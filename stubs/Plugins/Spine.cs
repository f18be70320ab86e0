// Stand-in for the Spine runtime (spine-csharp and spine-unity, the pre-3.6 API with this game's additions): draws nothing; animations last the time their data gives and raise Start, End and Complete as the player loop passes it.
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
    // A skeleton's data as its asset gives it (an asset, so copies of a prefab share it). No skeleton asset is in the project,
    // so the data is a blank placeholder: it holds every animation, skin and slot asked of it, each empty (an animation lasts
    // its duration, 0 s unless set).
    public class SkeletonData : UnityEngine.Object
    {
        readonly Dictionary<string, Animation> animations = new Dictionary<string, Animation>();
        readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
        readonly List<string> slots = new List<string>();

        public Animation FindAnimation(string name)
        {
            Animation a;
            if (!animations.TryGetValue(name, out a)) animations[name] = a = new Animation(name, 0f);
            return a;
        }

        public Skin FindSkin(string name)
        {
            Skin s;
            if (!skins.TryGetValue(name, out s)) skins[name] = s = new Skin(name);
            return s;
        }

        public int FindSlotIndex(string name)
        {
            int i = slots.IndexOf(name);
            if (i < 0) { slots.Add(name); i = slots.Count - 1; }
            return i;
        }
    }

    public class Animation
    {
        public string name;
        public float duration;

        public Animation(string name, float duration) { this.name = name; this.duration = duration; }
    }

    public class Skin
    {
        public readonly string name;

        public Skin(string name) { this.name = name; }

        // a blank skin holds no attachments
        public Attachment GetAttachment(int slotIndex, string name) { return null; }
    }

    public class Attachment { }

    public class Bone
    {
        public float worldX, worldY;
    }

    public class Slot
    {
        public readonly Bone bone = new Bone();
        public Attachment Attachment { get; set; }
    }

    public class Event
    {
        public int Int;
    }

    public class Skeleton
    {
        public readonly SkeletonData data;
        public float r = 1, g = 1, b = 1, a = 1;
        public Skin Skin { get; private set; }
        readonly Dictionary<string, Slot> slots = new Dictionary<string, Slot>();

        public Skeleton(SkeletonData data) { this.data = data; }

        public float A { get { return a; } set { a = value; } }

        public Slot FindSlot(string name)
        {
            Slot s;
            if (!slots.TryGetValue(name, out s)) slots[name] = s = new Slot();
            return s;
        }

        public void SetSkin(string skinName) { Skin = data.FindSkin(skinName); }

        // the setup pose of a blank skeleton has no attachments
        public void SetToSetupPose()
        {
            foreach (Slot s in slots.Values) s.Attachment = null;
        }
    }

    public class AnimationStateData
    {
        public readonly SkeletonData skeletonData;
        public float defaultMix;

        public AnimationStateData(SkeletonData skeletonData) { this.skeletonData = skeletonData; }
    }

    public class TrackEntry
    {
        internal TrackEntry next;
        internal float delay, time;
        internal bool completed, ended;
        public readonly Animation animation;
        public readonly bool loop;
        public event AnimationState.CompleteDelegate Complete;

        internal TrackEntry(Animation animation, bool loop) { this.animation = animation; this.loop = loop; }

        public float EndTime { get { return animation.duration; } }

        internal void OnComplete(AnimationState state, int trackIndex, int loopCount)
        {
            if (Complete != null) Complete(state, trackIndex, loopCount);
        }

        public override string ToString() { return animation.name; }
    }

    // Plays one entry per track; entries queued with AddAnimation follow when their delay has passed. No blending: the mix is kept, not applied.
    public class AnimationState
    {
        public delegate void StartEndDelegate(AnimationState state, int trackIndex);
        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);

        public event StartEndDelegate Start, End;
        public float TimeScale = 1f;
        readonly List<TrackEntry> tracks = new List<TrackEntry>();

        public AnimationState(AnimationStateData data) { Data = data; }

        public AnimationStateData Data { get; private set; }

        public TrackEntry GetCurrent(int trackIndex) { return trackIndex < tracks.Count ? tracks[trackIndex] : null; }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            TrackEntry entry = new TrackEntry(Data.skeletonData.FindAnimation(animationName), loop);
            SetCurrent(trackIndex, entry);
            return entry;
        }

        // delay counts from the start of the entry before it; 0 or less adds that entry's end time
        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            TrackEntry last = GetCurrent(trackIndex);
            if (last == null) return SetAnimation(trackIndex, animationName, loop);
            while (last.next != null) last = last.next;
            TrackEntry entry = new TrackEntry(Data.skeletonData.FindAnimation(animationName), loop);
            entry.delay = delay <= 0 ? delay + last.EndTime : delay;
            last.next = entry;
            return entry;
        }

        public void ClearTracks()
        {
            for (int i = 0; i < tracks.Count; i++) ClearTrack(i);
        }

        void ClearTrack(int i)
        {
            TrackEntry e = tracks[i];
            EndCurrent(i);
            if (tracks[i] == e) tracks[i] = null;
        }

        // End is raised while the entry is still current, once, even if a handler replaces it
        void EndCurrent(int i)
        {
            TrackEntry e = tracks[i];
            if (e == null || e.ended) return;
            e.ended = true;
            if (End != null) End(this, i);
        }

        void SetCurrent(int i, TrackEntry entry)
        {
            while (tracks.Count <= i) tracks.Add(null);
            EndCurrent(i);
            tracks[i] = entry;
            if (Start != null) Start(this, i);
        }

        public void Update(float delta)
        {
            delta *= TimeScale;
            for (int i = 0; i < tracks.Count; i++)
            {
                TrackEntry e = tracks[i];
                if (e == null) continue;
                float last = e.time, end = e.EndTime;
                e.time += delta;
                if (e.loop)
                {
                    if (end > 0 && (int)(e.time / end) > (int)(last / end)) e.OnComplete(this, i, (int)(e.time / end));
                }
                else if (!e.completed && e.time >= end)
                {
                    e.completed = true;
                    e.OnComplete(this, i, 1);
                }
                if (tracks[i] != e) continue;
                if (e.next != null)
                {
                    if (e.time >= e.next.delay)
                    {
                        e.next.time = e.time - e.next.delay;
                        SetCurrent(i, e.next);
                    }
                }
                else if (!e.loop && e.time >= end) ClearTrack(i);
            }
        }
    }
}

namespace Spine.Unity
{
    public static class SkeletonExtensions
    {
        public static void SetColor(this Skeleton skeleton, Color color)
        {
            skeleton.r = color.r;
            skeleton.g = color.g;
            skeleton.b = color.b;
            skeleton.a = color.a;
        }
    }
}

// The skeleton of a Spine object; its data is the prefab's (shared by the copies), a blank placeholder when none is set.
[RequireComponent(typeof(MeshRenderer))]
public class SkeletonRenderer : MonoBehaviour
{
    public Spine.SkeletonData skeletonDataAsset;
    public string initialSkinName;
    Spine.Skeleton skel;

    public Spine.Skeleton skeleton { get { if (skel == null) Reset(); return skel; } }

    public void Awake() { Reset(); }

    public virtual void Reset()
    {
        if (skeletonDataAsset == null) skeletonDataAsset = new Spine.SkeletonData();
        skel = new Spine.Skeleton(skeletonDataAsset);
        if (!string.IsNullOrEmpty(initialSkinName)) skel.SetSkin(initialSkinName);
    }
}

// Plays the skeleton's animations with the player loop; igTimeScale plays on while the game clock is slowed or stopped.
public class SkeletonAnimation : SkeletonRenderer
{
    public float timeScale = 1f;
    public bool loop, igTimeScale, isFightSpine;
    Spine.AnimationState animationState;

    public Spine.AnimationState state { get { if (animationState == null) Reset(); return animationState; } }

    public string AnimationName
    {
        get { Spine.TrackEntry e = state.GetCurrent(0); return e == null ? null : e.animation.name; }
    }

    public override void Reset()
    {
        base.Reset();
        animationState = new Spine.AnimationState(new Spine.AnimationStateData(skeletonDataAsset));
    }

    void Update()
    {
        state.Update((igTimeScale ? Time.unscaledDeltaTime : Time.deltaTime) * timeScale);
    }
}

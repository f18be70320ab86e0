/// <summary>
/// Delegate that takes a Spine SkeletonRenderer and returns nothing, for bone update callbacks.
/// </summary>
public delegate void UpdateBonesDelegate(SkeletonRenderer skeletonRenderer);

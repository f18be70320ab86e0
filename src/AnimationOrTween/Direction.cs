namespace AnimationOrTween
{
	/// <summary>
	/// Which way to play the animation.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// The sign gives the direction. Toggle at 0 flips the current direction.
		/// </summary>
		Reverse = -1,
		Toggle  = 0,
		Forward = 1,
	}

	/// <summary>
	/// What to do when the animation finishes.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// The sign matches Direction, so it can be compared with it.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}

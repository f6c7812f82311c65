namespace AnimationOrTween
{
	/// <summary>
	/// Tweener's play direction: forward (1), reverse (-1) or toggle (0).
	/// </summary>

	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Determines whether the UIPlayAnimation component should disable the target once the Reverse direction has been completed.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Signs match Direction: -1 acts after Reverse, 1 after Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// Determines whether the target should be enabled before the playback starts.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}

	/// <summary>
	/// NGUI events that can be handled by the Trigger component.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Values are implicit ordinals, so inserting a member shifts every later value stored as
		/// an integer.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}

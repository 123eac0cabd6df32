namespace AnimationOrTween
{
    /// <summary>
    /// Enablement condition determines how the widget is affected when the tween plays.
    /// </summary>

    public enum EnableCondition
    {
        /// <summary>
        /// Zero is the enum default, so an unset field does nothing.
        /// </summary>
        DoNothing = 0,
        EnableThenPlay = 1,
    }
}

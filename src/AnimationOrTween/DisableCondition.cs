namespace AnimationOrTween
{
    /// <summary>
    /// The condition used to decide what to do with the widget once it has been played.
    /// </summary>

    public enum DisableCondition
    {
        /// <summary>
        /// Signs match Direction: negative for reverse, positive for forward, zero for never.
        /// </summary>
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }
}

namespace AnimationOrTween
{
    /// <summary>
    /// Direction is used to determine which way an animation is playing.
    /// </summary>

    public enum Direction
    {
        /// <summary>
        /// Forward and Reverse have opposite signs, and Toggle is zero.
        /// </summary>
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }
}

namespace PelmeVex
{
    /// <summary>
    /// Integer pixel position. Four of these, clockwise from top-left, describe one detected card.
    /// </summary>
    public class IDCartPoint
    {
        int x;
        int y;
        /// <summary>
        /// X
        /// </summary>
        public int X { get => x; set => x = value; }
        /// <summary>
        /// Y
        /// </summary>
        public int Y { get => y; set => y = value; }
    }
}

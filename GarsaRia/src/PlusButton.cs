namespace GarsaRia
{
    /// <summary>CyreDor's painted button, with its direction named: 0 previous, 1 next, 2 close.</summary>
    public class PlusButton : CyreDor.Core.PlusButton
    {
        public enum DirectionType { Left = 0, Right = 1, Quit = 2 }

        public PlusButton(int direction) : base(direction)
        {
        }

        public PlusButton(string text) : base(text)
        {
        }

        public new DirectionType Direction
        {
            get { return (DirectionType)base.Direction; }
            set { base.Direction = (int)value; }
        }
    }
}

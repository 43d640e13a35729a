namespace SharpUI.Share.Enums
{
    public enum MouseState { Normal, Move, Down, Up, Leave }

    /// <summary>The states of a five-frame button image, in frame order.</summary>
    public enum ControlState { Normal, Highlight, Down, Focus, Disabled }

    /// <summary>Which system buttons the title bar shows.</summary>
    public enum SystemButtonStyle { All, Close, MinClose, SetMinClose }

    public enum ButtonStyle { Default }

    /// <summary>Where a popup opens beside the control that opens it.</summary>
    public enum PopupPosition { Bottom, RightBottom, LeftBottom, LeftTop, MiddleLeft, MiddleRight, RightTop, Top }
}

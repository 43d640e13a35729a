namespace GallaVan.MsgCode
{
    /// <summary>The kinds of message MessageToJT sends.</summary>
    public enum MsgType
    {
        MSG,
        MSGTEXT,
        STARTPROGRAM,
        CLEARLINK,
    }
}

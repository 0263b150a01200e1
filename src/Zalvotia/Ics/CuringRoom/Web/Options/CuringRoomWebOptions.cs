namespace Zalvotia.Ics.CuringRoom.Web.Options;

public class CuringRoomWebOptions
{
    /// <summary>True when the pages are shown in the messaging app's in-app browser.</summary>
    public bool WeixinMode { get; set; }
}

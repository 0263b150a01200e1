/*
 * Web options bound from the CuringRoomWeb configuration section; WeixinMode selects the reduced
 * menu.
 */
namespace Zalvotia.Ics.CuringRoom.Web.Options;

public class CuringRoomWebOptions
{
    public bool WeixinMode { get; set; }
}

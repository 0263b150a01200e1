/*
 * Alert setting row; a client's AlertId holds one of these Ids.
 */
namespace Zalvotia.Ics.CuringRoom.Alerts;

public class CuringRoomAlertSetting
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}

using System;

namespace Zalvotia.Ics.CuringRoom.Alerts;

/// <summary>Kept by the alert settings screen of the larger program; this module only reads it.</summary>
public class CuringRoomAlertSetting
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}

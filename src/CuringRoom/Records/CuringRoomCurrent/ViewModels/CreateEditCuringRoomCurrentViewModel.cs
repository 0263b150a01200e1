/*
 * Form view model for one current curing-room reading. It holds server and client timestamps,
 * device and node identifiers, temperature, humidity, voltage, and an integer Rssi.
 */
using Zalvotia.Ics.CuringRoom.Records.Dtos;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using System;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Records.CuringRoomCurrent.ViewModels;
/// <summary>
/// Each Display name is a localization key, looked up through the CuringRoomResource
/// data-annotation localization that CuringRoomWebModule registers for this assembly.
/// </summary>
public class CreateEditCuringRoomCurrentViewModel
{
    [Display(Name = "CuringRoomCurrentServerTime")]
    public DateTime ServerTime { get; set; }

    [Display(Name = "CuringRoomCurrentClientTime")]
    public DateTime ClientTime { get; set; }

    [Display(Name = "CuringRoomCurrentDeviceNo")]
    public string DeviceNo { get; set; }

    [Display(Name = "CuringRoomCurrentNodeNo")]
    public string NodeNo { get; set; }

    [Display(Name = "CuringRoomCurrentTemperature")]
    public double Temperature { get; set; }

    [Display(Name = "CuringRoomCurrentHumidity")]
    public double Humidity { get; set; }

    [Display(Name = "CuringRoomCurrentVoltage")]
    public double Voltage { get; set; }

    [Display(Name = "CuringRoomCurrentRssi")]
    public int Rssi { get; set; }


}

/*
 * Form view model for one stored curing-room record. It has the same fields as the current-reading
 * model: timestamps, device and node identifiers, temperature, humidity, voltage, and an integer
 * Rssi.
 */
using Zalvotia.Ics.CuringRoom.Records.Dtos;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using System;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Records.CuringRoomRecord.ViewModels;
/// <summary>
/// Display names are localization keys, resolved through the CuringRoomResource registered for data
/// annotations in the web module.
/// </summary>
public class CreateEditCuringRoomRecordViewModel
{
    [Display(Name = "CuringRoomRecordServerTime")]
    public DateTime ServerTime { get; set; }

    [Display(Name = "CuringRoomRecordClientTime")]
    public DateTime ClientTime { get; set; }

    [Display(Name = "CuringRoomRecordDeviceNo")]
    public string DeviceNo { get; set; }

    [Display(Name = "CuringRoomRecordNodeNo")]
    public string NodeNo { get; set; }

    [Display(Name = "CuringRoomRecordTemperature")]
    public double Temperature { get; set; }

    [Display(Name = "CuringRoomRecordHumidity")]
    public double Humidity { get; set; }

    [Display(Name = "CuringRoomRecordVoltage")]
    public double Voltage { get; set; }

    [Display(Name = "CuringRoomRecordRssi")]
    public int Rssi { get; set; }


}

/*
 * One sensor reading: ServerTime drives range filtering and newest-first order, and DeviceNo with
 * NodeNo identify the node for current readings.
 */
namespace Zalvotia.Ics.CuringRoom.Records;

public class CuringRoomRecord
{
    public long Id { get; set; }
    public DateTime ServerTime { get; set; }
    public DateTime ClientTime { get; set; }
    public string DeviceNo { get; set; }
    public string NodeNo { get; set; }
    public double Temperature { get; set; }
    public double Humidity { get; set; }
    public double Voltage { get; set; }
    public int Rssi { get; set; }
}

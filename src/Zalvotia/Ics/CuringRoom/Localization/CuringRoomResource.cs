/*
 * Empty marker type that names the module's localization resource.
 */
namespace Zalvotia.Ics.CuringRoom.Localization;

public class CuringRoomResource;

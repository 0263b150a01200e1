/*
 * Empty ABP module for the HTTP API assembly; it configures nothing itself.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.CuringRoom;

public class CuringRoomHttpApiModule : AbpModule;

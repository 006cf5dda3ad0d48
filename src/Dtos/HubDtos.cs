/*
 * Declares the HubDtos records for chat, terminal input and output, display layout, device
 * updates, file upload metadata, device wake and several requests with no members. Each is a map
 * keyed by property name, and members from other namespaces, such as Drive and the Enums types,
 * nest inside it as their own values. Records without members carry no data, and on the wire each
 * is an empty map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ControlR.Libraries.Api.Contracts.Dtos.Devices;
using ControlR.Libraries.Api.Contracts.Enums;
using MessagePack;

namespace ControlR.Libraries.Api.Contracts.Dtos.HubDtos;

[MessagePackObject(keyAsPropertyName: true)]
public record ChatMessageHubDto(Guid SessionId, string Message, string SenderName);

[MessagePackObject(keyAsPropertyName: true)]
public record ChatResponseHubDto(Guid SessionId, string Message);

[MessagePackObject(keyAsPropertyName: true)]
public record CloseStreamingSessionRequestDto(Guid SessionId);

[MessagePackObject(keyAsPropertyName: true)]
public record CloseTerminalRequestDto(Guid TerminalId);

[MessagePackObject(keyAsPropertyName: true)]
public record DesktopPreviewRequestDto(Guid RequesterId, int TargetProcessId);

/// <summary>
/// OsArchitecture uses the .NET Architecture enum, and Drives nests a list of Drive maps from the
/// Devices namespace.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record DeviceUpdateRequestDto(Guid Id, string Name, SystemPlatform Platform, Architecture OsArchitecture, IReadOnlyList<Drive> Drives);

[MessagePackObject(keyAsPropertyName: true)]
public record DisplayBoundsDto(int X, int Y, int Width, int Height);

/// <summary>
/// In the example program, a primary 1920 by 1080 display at 0, 0 nests Bounds as its own map and
/// writes CoordinateSpace Logical as 1.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record DisplayDto(string DisplayId, string Name, bool IsPrimary, DisplayBoundsDto Bounds, DisplayLayoutCoordinateSpace CoordinateSpace);

[MessagePackObject(keyAsPropertyName: true)]
public record FileUploadMetadata(string FileName, long FileSize, string TargetDirectory);

[MessagePackObject(keyAsPropertyName: true)]
public record GetWindowsSessionsDto();

[MessagePackObject(keyAsPropertyName: true)]
public record InvokeCtrlAltDelRequestDto();

[MessagePackObject(keyAsPropertyName: true)]
public record PixelSizeDto(int Width, int Height);

[MessagePackObject(keyAsPropertyName: true)]
public record RefreshDeviceInfoRequestDto();

[MessagePackObject(keyAsPropertyName: true)]
public record ResetKeyboardStateDto();

[MessagePackObject(keyAsPropertyName: true)]
public record TerminalInputDto(Guid TerminalId, string Input);

/// <summary>
/// OutputKind is 0 for StandardOutput and 1 for StandardError.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record TerminalOutputDto(Guid TerminalId, string Output, TerminalOutputKind OutputKind);

[MessagePackObject(keyAsPropertyName: true)]
public record TriggerAgentUpdateDto();

[MessagePackObject(keyAsPropertyName: true)]
public record WakeDeviceDto(string MacAddress);

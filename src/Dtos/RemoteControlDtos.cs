/*
 * Declares the remote-control records and the DtoType tag. DtoWrapper pairs a DtoType with opaque
 * Payload bytes, and the DtoType member names match the record names without their Dto suffix, so
 * each tag names one record below. Pointer positions are doubles named Percent, screen regions are
 * integer rectangles with encoded images, and video travels as raw packets.
 */
using System;
using ControlR.Libraries.Api.Contracts.Dtos.HubDtos;
using ControlR.Libraries.Api.Contracts.Enums;
using MessagePack;

namespace ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos;

/// <summary>
/// Each member's wire value is its declaration position, Ack 0 through WindowsSessionSwitched 26;
/// inserting or reordering a member shifts every later number, so peers built from different orders
/// misread each other.
/// </summary>
public enum DtoType
{
    Ack,
    BlockInputResult,
    CaptureMetrics,
    ChangeDisplays,
    ClipboardText,
    CursorChanged,
    DesktopChanged,
    DisplayData,
    KeyEvent,
    KeyEventModifiers,
    MouseButtonEvent,
    MouseClick,
    MovePointer,
    PrivacyScreenResult,
    RequestClipboardText,
    RequestKeyFrame,
    ScreenRegions,
    SessionDisconnectRequested,
    ToastNotification,
    ToggleBlockInput,
    TogglePrivacyScreen,
    TypeText,
    UpdateCaptureSettings,
    VideoStreamPacket,
    WheelScroll,
    WindowsSessionEnding,
    WindowsSessionSwitched,
}

/// <summary>
/// Jpeg is 0 and Png is 1 on the wire.
/// </summary>
public enum ImageFormat { Jpeg, Png }

[MessagePackObject(keyAsPropertyName: true)]
public record AckDto(Guid Id);

[MessagePackObject(keyAsPropertyName: true)]
public record BlockInputResultDto(bool IsEnabled, bool IsSuccess);

[MessagePackObject(keyAsPropertyName: true)]
public record CaptureMetricsDto(double Fps, double Mbps);

[MessagePackObject(keyAsPropertyName: true)]
public record ChangeDisplaysDto(string DisplayId);

[MessagePackObject(keyAsPropertyName: true)]
public record ClipboardTextDto(Guid SessionId, string Text);

[MessagePackObject(keyAsPropertyName: true)]
public record CursorChangedDto(PointerCursor Cursor);

[MessagePackObject(keyAsPropertyName: true)]
public record DesktopChangedDto(string DesktopName);

[MessagePackObject(keyAsPropertyName: true)]
public record DisplayDataDto(DisplayDto[] Displays);

/// <summary>
/// Payload is kept as raw bytes and is not decoded along with the wrapper; reading it takes a
/// separate Deserialize with the record type that DtoType names, so the tag and the bytes must
/// agree.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record DtoWrapper(DtoType DtoType, byte[] Payload);

[MessagePackObject(keyAsPropertyName: true)]
public record KeyEventDto(string Key, bool IsPressed, KeyboardInputMode InputMode);

[MessagePackObject(keyAsPropertyName: true)]
public record KeyEventModifiersDto(bool Control, bool Shift, bool Alt, bool Meta);

/// <summary>
/// Button is a plain int, while PercentX and PercentY are doubles, unlike the integer pixel
/// rectangles of ScreenRegionDto.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record MouseButtonEventDto(int Button, bool IsPressed, double PercentX, double PercentY);

[MessagePackObject(keyAsPropertyName: true)]
public record MouseClickDto(int Button, bool IsDoubleClick, double PercentX, double PercentY);

[MessagePackObject(keyAsPropertyName: true)]
public record MovePointerDto(double PercentX, double PercentY);

[MessagePackObject(keyAsPropertyName: true)]
public record PrivacyScreenResultDto(bool IsEnabled, bool IsSuccess);

[MessagePackObject(keyAsPropertyName: true)]
public record RemoteControlSessionErrorDto(Guid SessionId, string Message);

/// <summary>
/// Adds TargetSystemSession, an int like DesktopSession.SystemSessionId, to the fields that
/// VncSessionRequestDto also carries.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record RemoteControlSessionRequestDto(Guid SessionId, string WebSocketUri, string ViewerName, int TargetSystemSession);

[MessagePackObject(keyAsPropertyName: true)]
public record RequestClipboardTextDto();

[MessagePackObject(keyAsPropertyName: true)]
public record RequestKeyFrameDto();

/// <summary>
/// EncodedImage holds the image bytes in the given Format, placed at the integer X, Y, Width and
/// Height.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record ScreenRegionDto(int X, int Y, int Width, int Height, ImageFormat Format, byte[] EncodedImage);

[MessagePackObject(keyAsPropertyName: true)]
public record ScreenRegionsDto(ScreenRegionDto[] Regions);

[MessagePackObject(keyAsPropertyName: true)]
public record SessionDisconnectRequestedDto();

[MessagePackObject(keyAsPropertyName: true)]
public record ToastNotificationDto(string Message, MessageSeverity Severity);

[MessagePackObject(keyAsPropertyName: true)]
public record ToggleBlockInputDto(bool IsEnabled);

[MessagePackObject(keyAsPropertyName: true)]
public record TogglePrivacyScreenDto(bool IsEnabled);

[MessagePackObject(keyAsPropertyName: true)]
public record TypeTextDto(string Text);

/// <summary>
/// Quality is a bare int; neither the record nor its formatter enforces a range.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record UpdateCaptureSettingsDto(int Quality);

/// <summary>
/// Data is one binary value that holds the packet as is.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record VideoStreamPacketDto(byte[] Data);

[MessagePackObject(keyAsPropertyName: true)]
public record VncSessionRequestDto(Guid SessionId, string WebSocketUri, string ViewerName);

[MessagePackObject(keyAsPropertyName: true)]
public record WheelScrollDto(double DeltaX, double DeltaY);

[MessagePackObject(keyAsPropertyName: true)]
public record WindowsSessionEndingDto();

[MessagePackObject(keyAsPropertyName: true)]
public record WindowsSessionSwitchedDto();

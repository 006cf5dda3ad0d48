/*
 * Declares the IpcDtos records for chat relay, OS permission checks, desktop previews, client
 * credentials, remote-control requests and shutdown. The preview request and response carry the
 * same RequestId field, and DesktopClientPermissionScope goes on the wire as ViewOnly 0 and
 * FullControl 1.
 */
using System;
using MessagePack;

namespace ControlR.Libraries.Api.Contracts.Dtos.IpcDtos;

public enum DesktopClientPermissionScope { ViewOnly, FullControl }

[MessagePackObject(keyAsPropertyName: true)]
public record ChatMessageIpcDto(Guid SessionId, string Message, string SenderName);

[MessagePackObject(keyAsPropertyName: true)]
public record ChatResponseIpcDto(Guid SessionId, string Message);

[MessagePackObject(keyAsPropertyName: true)]
public record CheckOsPermissionsIpcDto();

[MessagePackObject(keyAsPropertyName: true)]
public record CheckOsPermissionsResponseIpcDto(bool ArePermissionsGranted);

[MessagePackObject(keyAsPropertyName: true)]
public record CloseChatSessionIpcDto(Guid SessionId);

[MessagePackObject(keyAsPropertyName: true)]
public record DesktopPreviewRequestIpcDto(Guid RequestId);

/// <summary>
/// ImageData is written as a single MessagePack binary value, not as an array of numbers, so a
/// 100,000-byte image adds only a 5-byte header.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record DesktopPreviewResponseIpcDto(Guid RequestId, byte[] ImageData);

[MessagePackObject(keyAsPropertyName: true)]
public record IpcClientCredentials(int ProcessId, string Token);

[MessagePackObject(keyAsPropertyName: true)]
public record RemoteControlRequestIpcDto(Guid SessionId, string WebSocketUri, string ViewerName);

[MessagePackObject(keyAsPropertyName: true)]
public record RequestRemoteControlPermissionIpcDto(Guid SessionId, string ViewerName, DesktopClientPermissionScope Scope);

[MessagePackObject(keyAsPropertyName: true)]
public record ShutdownCommandDto(string Reason);

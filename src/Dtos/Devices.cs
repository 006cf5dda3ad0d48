/*
 * Declares device records for desktop sessions and drives; DesktopSessionType goes on the wire as
 * an integer, Console 0 and Rdp 1.
 */
using System.IO;
using MessagePack;

namespace ControlR.Libraries.Api.Contracts.Dtos.Devices;

public enum DesktopSessionType { Console, Rdp }

[MessagePackObject(keyAsPropertyName: true)]
public record DesktopSession(int SystemSessionId, string Name, DesktopSessionType Type);

[MessagePackObject(keyAsPropertyName: true)]
public record Drive(string Name, DriveType DriveType, long TotalSize, long FreeSpace);

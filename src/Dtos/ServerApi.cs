/*
 * Declares the ServerApi request and response records for creating and listing devices, browsing a
 * device's file system, listing log files, server statistics and file path validation. The
 * file-system requests name their device by DeviceId and a path, and their responses hold arrays
 * of FileSystemEntryDto.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using ControlR.Libraries.Api.Contracts.Enums;
using MessagePack;

namespace ControlR.Libraries.Api.Contracts.Dtos.ServerApi;

[MessagePackObject(keyAsPropertyName: true)]
public record CreateDeviceRequestDto(Guid Id, string Name, Guid[] TagIds);

[MessagePackObject(keyAsPropertyName: true)]
public record EntityBaseRecordDto(Guid Id);

/// <summary>
/// Id is passed to EntityBaseRecordDto and reuses that record's Id property, so the map holds Id
/// once, next to Name, IsOnline, Platform and TagIds. TagIds is a nullable ImmutableArray, so a
/// missing list is written as nil rather than as an empty array.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record DeviceResponseDto(Guid Id, string Name, bool IsOnline, SystemPlatform Platform, ImmutableArray<Guid>? TagIds) : EntityBaseRecordDto(Id);

[MessagePackObject(keyAsPropertyName: true)]
public record FileSystemEntryDto(string Name, string FullPath, bool IsDirectory, long Size);

[MessagePackObject(keyAsPropertyName: true)]
public record GetAspireUrlResponseDto(string Url);

[MessagePackObject(keyAsPropertyName: true)]
public record GetDirectoryContentsRequestDto(Guid DeviceId, string DirectoryPath);

[MessagePackObject(keyAsPropertyName: true)]
public record GetDirectoryContentsResponseDto(FileSystemEntryDto[] Entries);

/// <summary>
/// Log files come back two lists deep: a list of groups, each with its own list of LogFileEntryDto
/// maps.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record GetLogFilesResponseDto(List<LogFileGroupDto> LogFileGroups);

[MessagePackObject(keyAsPropertyName: true)]
public record GetRootDrivesRequestDto(Guid DeviceId);

[MessagePackObject(keyAsPropertyName: true)]
public record GetRootDrivesResponseDto(FileSystemEntryDto[] RootDrives);

[MessagePackObject(keyAsPropertyName: true)]
public record GetSubdirectoriesRequestDto(Guid DeviceId, string DirectoryPath);

[MessagePackObject(keyAsPropertyName: true)]
public record GetSubdirectoriesResponseDto(FileSystemEntryDto[] Subdirectories);

[MessagePackObject(keyAsPropertyName: true)]
public record LogFileEntryDto(string FileName, string FullPath, long Size);

[MessagePackObject(keyAsPropertyName: true)]
public record LogFileGroupDto(string GroupName, List<LogFileEntryDto> LogFiles);

[MessagePackObject(keyAsPropertyName: true)]
public record ServerStatsDto(int OnlineAgents, int OnlineUsers, int TotalDevices);

[MessagePackObject(keyAsPropertyName: true)]
public record ValidateFilePathRequestDto(Guid DeviceId, string FilePath);

/// <summary>
/// ErrorMessage is nullable and is written as nil when unset.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record ValidateFilePathResponseDto(bool IsValid, string? ErrorMessage);

/*
 * Declares result envelopes for HTTP and hub calls plus a problem-details shape; each record is
 * written as a map keyed by its property names, so renaming a parameter renames its wire key. The
 * generic forms add only a leading Value.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using MessagePack;

namespace ControlR.Libraries.Api.Contracts.Dtos;

/// <summary>
/// Reason and HttpRequestError default to null, so a result can be built from the flag and status
/// code alone.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record ApiResult(bool IsSuccess, HttpStatusCode? StatusCode, string? Reason = null, HttpRequestError? HttpRequestError = null);

[MessagePackObject(keyAsPropertyName: true)]
public record ApiResult<T>(T? Value, bool IsSuccess, HttpStatusCode? StatusCode, string? Reason = null, HttpRequestError? HttpRequestError = null);

[MessagePackObject(keyAsPropertyName: true)]
public record HubResult(bool IsSuccess, string? Reason = null, Guid? ErrorCode = null);

[MessagePackObject(keyAsPropertyName: true)]
public record HubResult<T>(T? Value, bool IsSuccess, string? Reason = null, Guid? ErrorCode = null);

[MessagePackObject(keyAsPropertyName: true)]
public record ProblemDetailsDto(string? Title, int? Status, string? Detail, Dictionary<string, string>? Extensions);

/*
 * Serializes two sample results with MessagePack, prints each encoding as JSON, then prints the
 * record read back from the same bytes, so the map keys and the rebuilt values can be compared
 * side by side.
 */
using System;
using System.Net;
using ControlR.Libraries.Api.Contracts.Dtos;
using ControlR.Libraries.Api.Contracts.Dtos.HubDtos;
using ControlR.Libraries.Api.Contracts.Enums;
using MessagePack;
using MessagePack.Resolvers;

// The composite asks GeneratedMessagePackResolver first and falls back to StandardResolver only
// for types the first one returns no formatter for.
var options = MessagePackSerializerOptions.Standard.WithResolver(
    CompositeResolver.Create(GeneratedMessagePackResolver.Instance, StandardResolver.Instance));

var display = new DisplayDto("1", "Main", true, new DisplayBoundsDto(0, 0, 1920, 1080), DisplayLayoutCoordinateSpace.Logical);
// StatusCode OK goes out as 200, and the defaulted Reason and HttpRequestError show as null in the
// JSON.
Show(new ApiResult<DisplayDto>(display, true, HttpStatusCode.OK));
Show(new HubResult(false, "Device is offline.", Guid.NewGuid()));

void Show<T>(T value)
{
    var bytes = MessagePackSerializer.Serialize(value, options);
    Console.WriteLine(MessagePackSerializer.ConvertToJson(bytes));
    Console.WriteLine($"  read back: {MessagePackSerializer.Deserialize<T>(bytes, options)}");
}

/*
 * Checks that the contract types serialize through a generated MessagePack resolver, which is
 * placed ahead of the standard resolver. RoundTrip writes a value with the combined options,
 * checks its JSON rendering and reads it back. Map builds raw maps with the standard resolver
 * alone, so the generated formatters can be fed key orders and keys they never write. The tests
 * cover formatter coverage, map layouts, fallback to the next resolver, nil input, unknown keys
 * and the depth limit.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using ControlR.Libraries.Api.Contracts.Dtos;
using ControlR.Libraries.Api.Contracts.Dtos.Devices;
using ControlR.Libraries.Api.Contracts.Dtos.HubDtos;
using ControlR.Libraries.Api.Contracts.Enums;
using MessagePack;
using MessagePack.Resolvers;
using Xunit;

namespace Api.Contracts.Tests;

public class ResolverTests
{
    /// <summary>
    /// The generated resolver is asked first; for a type it returns null for, the composite falls
    /// through to StandardResolver.
    /// </summary>
    private static readonly MessagePackSerializerOptions Options = MessagePackSerializerOptions.Standard.WithResolver(
        CompositeResolver.Create(GeneratedMessagePackResolver.Instance, StandardResolver.Instance));

    /// <summary>
    /// A fixed Guid keeps the expected JSON stable; the raw strings insert it with {{{Id}}}.
    /// </summary>
    private static readonly Guid Id = new("0f8fad5b-d9cb-469f-a165-70867728950e");

    /// <summary>
    /// The JSON assertion comes before deserializing, so key names, key order and value encodings
    /// are fixed by the test, not only the round-trip equality.
    /// </summary>
    private static T RoundTrip<T>(T value, string json)
    {
        var bytes = MessagePackSerializer.Serialize(value, Options);
        Assert.Equal(json, MessagePackSerializer.ConvertToJson(bytes));
        return MessagePackSerializer.Deserialize<T>(bytes, Options);
    }

    // A map written with the standard resolver alone, its keys in the order given.
    private static byte[] Map(params (string Key, object? Value)[] pairs) =>
        MessagePackSerializer.Serialize(pairs.ToDictionary(p => p.Key, p => p.Value));

    [Fact]
    public void ContractTypesGetFormattersAndRoundTripAsStringKeyedMaps()
    {
        var getFormatter = typeof(IFormatterResolver).GetMethod(nameof(IFormatterResolver.GetFormatter))!;
        // Generic type definitions are left out because MakeGenericMethod needs closed types;
        // adding or removing a public contract type changes the count of 94.
        var types = typeof(ApiResult).Assembly.GetExportedTypes().Where(t => !t.IsGenericTypeDefinition).ToList();
        Assert.Equal(94, types.Count);
        // GetFormatter<T> is called through reflection because each T is known only at run time.
        Assert.All(types, t => Assert.NotNull(getFormatter.MakeGenericMethod(t).Invoke(GeneratedMessagePackResolver.Instance, null)));

        var device = new DeviceUpdateRequestDto(Id, "pc", SystemPlatform.Linux, Architecture.Arm64,
            [new Drive("/", DriveType.Fixed, 100, 40), new Drive("/mnt", DriveType.Network, 50, 5)]);
        // Enums are written as their numbers and the Guid as a string; here the keys follow the
        // constructor's order.
        var back = RoundTrip(device, $$$"""{"Id":"{{{Id}}}","Name":"pc","Platform":2,"OsArchitecture":3,"Drives":[{"Name":"/","DriveType":3,"TotalSize":100,"FreeSpace":40},{"Name":"/mnt","DriveType":4,"TotalSize":50,"FreeSpace":5}]}""");
        Assert.Equal(device.Drives, back.Drives);
        // Drives was already compared element by element, so the with copy puts back the original
        // collection and the record equality then checks only the other members.
        Assert.Equal(device, back with { Drives = device.Drives });
    }

    [Fact]
    public void ApiResultsRoundTripAsMapsOfTheirProperties()
    {
        var failed = new ApiResult(false, HttpStatusCode.NotFound, "missing", HttpRequestError.NameResolutionError);
        // ApiResult keys come out in alphabetical order, unlike the device DTO's order.
        Assert.Equal(failed, RoundTrip(failed, """{"HttpRequestError":1,"IsSuccess":false,"Reason":"missing","StatusCode":404}"""));

        var ok = new ApiResult<DisplayBoundsDto>(new DisplayBoundsDto(1, 2, 3, 4), true, HttpStatusCode.OK);
        // Null members are written as nil rather than left out, and the nested value becomes its
        // own map.
        Assert.Equal(ok, RoundTrip(ok, """{"HttpRequestError":null,"IsSuccess":true,"Reason":null,"StatusCode":200,"Value":{"X":1,"Y":2,"Width":3,"Height":4}}"""));
    }

    [Fact]
    public void HubResultsRoundTripAsMapsOfTheirProperties()
    {
        var failed = new HubResult(false, "denied", Id);
        Assert.Equal(failed, RoundTrip(failed, $$$"""{"ErrorCode":"{{{Id}}}","IsSuccess":false,"Reason":"denied"}"""));

        var ok = new HubResult<TerminalOutputDto>(new TerminalOutputDto(Id, "out", TerminalOutputKind.StandardError), true);
        Assert.Equal(ok, RoundTrip(ok, $$$"""{"ErrorCode":null,"IsSuccess":true,"Reason":null,"Value":{"TerminalId":"{{{Id}}}","Output":"out","OutputKind":1}}"""));
    }

    [Fact]
    public void TypesTheResolverDoesNotHoldFallToTheNextResolver()
    {
        // Null here is what makes the Uri round trip below depend on the standard resolver.
        Assert.Null(GeneratedMessagePackResolver.Instance.GetFormatter<Uri>());

        var uri = new Uri("http://localhost/a");
        Assert.Equal(uri, MessagePackSerializer.Deserialize<Uri>(MessagePackSerializer.Serialize(uri, Options), Options));
    }

    [Fact]
    public void NilReadsAsNullAndMapsReadInAnyOrder()
    {
        // A lone nil byte is a complete MessagePack value, and each result type reads it as null.
        var nil = new byte[] { MessagePackCode.Nil };
        Assert.Null(MessagePackSerializer.Deserialize<ApiResult>(nil, Options));
        Assert.Null(MessagePackSerializer.Deserialize<ApiResult<int>>(nil, Options));
        Assert.Null(MessagePackSerializer.Deserialize<HubResult>(nil, Options));
        Assert.Null(MessagePackSerializer.Deserialize<HubResult<int>>(nil, Options));

        // Unknown keys are skipped, even one that shares its first eight bytes with a known key;
        // missing keys keep their defaults.
        Assert.Equal(new ApiResult(false, HttpStatusCode.ServiceUnavailable, "down"),
            MessagePackSerializer.Deserialize<ApiResult>(Map(("StatusCode", 503), ("Unknown", 1), ("Reason", "down")), Options));
        // Keys arrive in an order different from the written one; StatusCode is absent and keeps
        // its default.
        Assert.Equal(new ApiResult<int>(7, true, null, null, HttpRequestError.ConnectionError),
            MessagePackSerializer.Deserialize<ApiResult<int>>(Map(("Value", 7), ("HttpRequestError", 2), ("IsSuccess", true)), Options));
        Assert.Equal(new HubResult(false, "r"),
            MessagePackSerializer.Deserialize<HubResult>(Map(("Reason", "r"), ("IsSuccesX", true)), Options));
        // A Guid given as a string reads into ErrorCode, and the array under Extra is skipped
        // whole.
        Assert.Equal(new HubResult<int>(7, true, "r", Id),
            MessagePackSerializer.Deserialize<HubResult<int>>(Map(("Value", 7), ("ErrorCodX", 5), ("Reason", "r"), ("ErrorCode", Id.ToString()), ("IsSuccess", true), ("Extra", new[] { 1 })), Options));
    }

    [Fact]
    public void NestingDeeperThanTheSecurityLimitThrows()
    {
        // Three levels of HubResult around an int go deeper than the limit of two that is set
        // below.
        var nested = MessagePackSerializer.Serialize(new HubResult<HubResult<HubResult<int>>>(new(new(1, true), true), true), Options);
        var shallow = Options.WithSecurity(MessagePackSecurity.TrustedData.WithMaximumObjectGraphDepth(2));
        Assert.Throws<MessagePackSerializationException>(() => MessagePackSerializer.Deserialize<HubResult<HubResult<HubResult<int>>>>(nested, shallow));
    }
}

/*
 * Supplies the type-to-index tables and the MessagePack formatters for ApiResult, HubResult and
 * their generic forms, each written as a map keyed by property name. Two static dictionaries are
 * filled once during type initialization and only read afterwards; they map exact closed types and
 * open generic definitions to integer indices. Serialize writes a map header with the exact pair
 * count, then each prebuilt key followed by its value, using formatters fetched from
 * options.Resolver. Deserialize accepts the pairs in any order, matches keys by length and then
 * content, skips unknown keys, and calls the constructor only after the whole map is read.
 */
#pragma warning disable CS8618
#pragma warning disable CS8601

#nullable enable

namespace MessagePack {
    using global::System;
    using global::System.Buffers;
    using global::System.Runtime.CompilerServices;
    using global::System.Collections.Generic;
    using global::MessagePack;

    internal partial class GeneratedMessagePackResolver : global::MessagePack.IFormatterResolver
    {
        private static partial class GeneratedMessagePackResolverGetFormatterHelper
        {
            /// <summary>
            /// Keys are exact closed types, including arrays, nullable wrappers and constructed
            /// collections, so Guid[], ImmutableArray&lt;Guid&gt; and
            /// Nullable&lt;ImmutableArray&lt;Guid&gt;&gt; each get their own index (3, 11 and 4).
            /// The capacity of 110 matches the 110 entries, indices 0 through 109, so the
            /// initializer fills the table without growing it. The collection initializer calls
            /// Add, so a type listed twice would throw during static initialization and leave the
            /// helper class unusable. A new entry needs a fresh index, and raising the capacity
            /// keeps the presizing exact.
            /// </summary>
            static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> closedTypeLookup =
                new global::System.Collections.Generic.Dictionary<global::System.Type, int>(110)
            {
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DisplayDto[]), 0 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ScreenRegionDto[]), 1 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.FileSystemEntryDto[]), 2 },
                { typeof(global::System.Guid[]), 3 },
                { typeof(global::System.Nullable<global::System.Collections.Immutable.ImmutableArray<global::System.Guid>>), 4 },
                { typeof(global::System.Nullable<global::System.Net.HttpStatusCode>), 5 },
                { typeof(global::System.Nullable<global::System.Net.Http.HttpRequestError>), 6 },
                { typeof(global::System.Collections.Generic.Dictionary<string, string>), 7 },
                { typeof(global::System.Collections.Generic.List<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileEntryDto>), 8 },
                { typeof(global::System.Collections.Generic.List<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileGroupDto>), 9 },
                { typeof(global::System.Collections.Generic.IReadOnlyList<global::ControlR.Libraries.Api.Contracts.Dtos.Devices.Drive>), 10 },
                { typeof(global::System.Collections.Immutable.ImmutableArray<global::System.Guid>), 11 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSessionType), 12 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopClientPermissionScope), 13 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoType), 14 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ImageFormat), 15 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Enums.DisplayLayoutCoordinateSpace), 16 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Enums.KeyboardInputMode), 17 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Enums.MessageSeverity), 18 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Enums.PointerCursor), 19 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Enums.SystemPlatform), 20 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Enums.TerminalOutputKind), 21 },
                { typeof(global::System.IO.DriveType), 22 },
                { typeof(global::System.Net.HttpStatusCode), 23 },
                { typeof(global::System.Net.Http.HttpRequestError), 24 },
                { typeof(global::System.Runtime.InteropServices.Architecture), 25 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult), 26 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubResult), 27 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ProblemDetailsDto), 28 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSession), 29 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.Devices.Drive), 30 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ChatMessageHubDto), 31 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ChatResponseHubDto), 32 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.CloseStreamingSessionRequestDto), 33 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.CloseTerminalRequestDto), 34 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DesktopPreviewRequestDto), 35 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DeviceUpdateRequestDto), 36 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DisplayBoundsDto), 37 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DisplayDto), 38 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.FileUploadMetadata), 39 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.GetWindowsSessionsDto), 40 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.InvokeCtrlAltDelRequestDto), 41 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.PixelSizeDto), 42 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.RefreshDeviceInfoRequestDto), 43 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ResetKeyboardStateDto), 44 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TerminalInputDto), 45 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TerminalOutputDto), 46 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TriggerAgentUpdateDto), 47 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.WakeDeviceDto), 48 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ChatMessageIpcDto), 49 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ChatResponseIpcDto), 50 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CheckOsPermissionsIpcDto), 51 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CheckOsPermissionsResponseIpcDto), 52 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CloseChatSessionIpcDto), 53 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopPreviewRequestIpcDto), 54 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopPreviewResponseIpcDto), 55 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.IpcClientCredentials), 56 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.RemoteControlRequestIpcDto), 57 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.RequestRemoteControlPermissionIpcDto), 58 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ShutdownCommandDto), 59 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.AckDto), 60 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.BlockInputResultDto), 61 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.CaptureMetricsDto), 62 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ChangeDisplaysDto), 63 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ClipboardTextDto), 64 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.CursorChangedDto), 65 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DesktopChangedDto), 66 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DisplayDataDto), 67 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoWrapper), 68 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.KeyEventDto), 69 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.KeyEventModifiersDto), 70 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MouseButtonEventDto), 71 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MouseClickDto), 72 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MovePointerDto), 73 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.PrivacyScreenResultDto), 74 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RemoteControlSessionErrorDto), 75 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RemoteControlSessionRequestDto), 76 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RequestClipboardTextDto), 77 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RequestKeyFrameDto), 78 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ScreenRegionDto), 79 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ScreenRegionsDto), 80 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.SessionDisconnectRequestedDto), 81 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ToastNotificationDto), 82 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ToggleBlockInputDto), 83 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.TogglePrivacyScreenDto), 84 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.TypeTextDto), 85 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.UpdateCaptureSettingsDto), 86 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.VideoStreamPacketDto), 87 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.VncSessionRequestDto), 88 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WheelScrollDto), 89 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WindowsSessionEndingDto), 90 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WindowsSessionSwitchedDto), 91 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.CreateDeviceRequestDto), 92 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.DeviceResponseDto), 93 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.EntityBaseRecordDto), 94 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.FileSystemEntryDto), 95 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetAspireUrlResponseDto), 96 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetDirectoryContentsRequestDto), 97 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetDirectoryContentsResponseDto), 98 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetLogFilesResponseDto), 99 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetRootDrivesRequestDto), 100 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetRootDrivesResponseDto), 101 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetSubdirectoriesRequestDto), 102 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetSubdirectoriesResponseDto), 103 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileEntryDto), 104 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileGroupDto), 105 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ServerStatsDto), 106 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ValidateFilePathRequestDto), 107 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ValidateFilePathResponseDto), 108 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.Ui.ToastInfo), 109 },
            };

            /// <summary>
            /// Holds generic type definitions, not closed types. A key such as ApiResult&lt;&gt;
            /// never equals a closed type such as ApiResult&lt;int&gt;, which must be reduced with
            /// GetGenericTypeDefinition before this table can find it. The non-generic ApiResult
            /// and HubResult are distinct types and appear in closedTypeLookup instead, at 26 and
            /// 27. The capacity of 2 matches the two entries.
            /// </summary>
            static readonly global::System.Collections.Generic.Dictionary<Type, int> openTypeLookup =
            new global::System.Collections.Generic.Dictionary<global::System.Type, int>(2)
            {
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult<>), 0 },
                { typeof(global::ControlR.Libraries.Api.Contracts.Dtos.HubResult<>), 1 },
            };
        }

        internal partial class ControlR
        {
            internal partial class Libraries
            {
                internal partial class Api
                {
                    internal partial class Contracts
                    {
                        internal partial class Dtos
                        {
                            /// <summary>
                            /// Writes and reads the non-generic ApiResult as a four-entry map keyed
                            /// by property name, so readers match fields by key rather than by
                            /// position. The class holds no instance state, and each call works
                            /// only on the writer, reader and options passed to it.
                            /// </summary>
                            internal sealed class ApiResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult>
                            {
                                /// <summary>
                                /// Each GetSpan_ helper returns the complete encoded key: the
                                /// string header byte, then the key bytes. The array holds only
                                /// constants and is returned as ReadOnlySpan&lt;byte&gt;, so C#
                                /// reads it from the assembly's static data instead of allocating
                                /// on each call. Serialize writes these spans whole, and
                                /// Deserialize compares against them with the header sliced off.
                                /// </summary>
                                private static global::System.ReadOnlySpan<byte> GetSpan_HttpRequestError() { return new byte[]{176, 72, 116, 116, 112, 82, 101, 113, 117, 101, 115, 116, 69, 114, 114, 111, 114}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_IsSuccess() { return new byte[]{169, 73, 115, 83, 117, 99, 99, 101, 115, 115}; }
                                /// <summary>
                                /// Only Serialize uses this span. Deserialize recognizes the
                                /// six-byte Reason key through a packed ulong constant instead.
                                /// </summary>
                                private static global::System.ReadOnlySpan<byte> GetSpan_Reason() { return new byte[]{166, 82, 101, 97, 115, 111, 110}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_StatusCode() { return new byte[]{170, 83, 116, 97, 116, 117, 115, 67, 111, 100, 101}; }

                                /// <summary>
                                /// Writes a map header and then four key/value pairs in a fixed
                                /// order. The order has no effect on Deserialize, which matches by
                                /// key. A null ApiResult becomes a single nil token instead of a
                                /// map.
                                /// </summary>
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // Returning straight after WriteNil means no header or pairs
                                    // are written for a null object. TryReadNil in Deserialize is
                                    // the matching branch that turns the nil back into null.
                                    if (value == null) { writer.WriteNil(); return; }

                                    // The resolver is read once and reused for every nested value,
                                    // so all of them are formatted by the resolver the caller
                                    // configured in options.
                                    var formatterResolver = options.Resolver;
                                    // This count must equal the number of key/value pairs written
                                    // below. If a property were added or removed without changing
                                    // 4, a reader would treat the next token as a key, or would
                                    // stop one pair early and misread the rest of the stream.
                                    writer.WriteMapHeader(4);
                                    // WriteRaw copies the prebuilt bytes unchanged, so the key
                                    // goes out already encoded as a MessagePack string without
                                    // converting a string on each call.
                                    writer.WriteRaw(GetSpan_HttpRequestError());
                                    // The nullable formatter writes nil when HttpRequestError has
                                    // no value and the enum value otherwise.
                                    // GetFormatterWithVerify throws when the resolver has no
                                    // formatter for the type, rather than returning null.
                                    formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Net.Http.HttpRequestError>>().Serialize(ref writer, value.HttpRequestError, options);
                                    writer.WriteRaw(GetSpan_IsSuccess());
                                    // IsSuccess is a plain bool, so it is written directly without
                                    // a formatter lookup, and Deserialize reads it back with
                                    // ReadBoolean.
                                    writer.Write(value.IsSuccess);
                                    writer.WriteRaw(GetSpan_Reason());
                                    // Reason goes through the string formatter, which writes nil
                                    // for a null string, so a null reason comes back as null.
                                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                                    writer.WriteRaw(GetSpan_StatusCode());
                                    // StatusCode follows the same nullable pattern as
                                    // HttpRequestError: nil when absent, the enum value when
                                    // present.
                                    formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Net.HttpStatusCode>>().Serialize(ref writer, value.StatusCode, options);
                                }

                                /// <summary>
                                /// Rebuilds an ApiResult from a map whose keys may come in any
                                /// order. Values are collected into locals, unknown keys are
                                /// skipped, and the object is created through its constructor only
                                /// after every pair has been read. A key missing from the map
                                /// leaves its field at the default.
                                /// </summary>
                                public global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // A nil token in place of the map is consumed here and
                                    // produces null, mirroring WriteNil in Serialize. No depth
                                    // step is taken on this path.
                                    if (reader.TryReadNil())
                                    {
                                        return null;
                                    }

                                    // DepthStep raises reader.Depth and throws if it goes beyond
                                    // the maximum depth set in options.Security. The Depth
                                    // decrement before the return balances it; without that
                                    // decrement, each nested object read would leave the depth one
                                    // level higher for the caller.
                                    options.Security.DepthStep(ref reader);
                                    var formatterResolver = options.Resolver;
                                    // ReadMapHeader throws if the next token is not a map, so an
                                    // array-encoded payload is rejected here. The count is the
                                    // number of pairs in the stream, which can differ from the
                                    // number of fields this type has.
                                    var length = reader.ReadMapHeader();
                                    // The result stays default until the constructor call after
                                    // the loop. Nothing assigns it in between.
                                    var ____result = default(global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult);

                                    // These locals start at the value a missing key should
                                    // produce: null for the two nullable enums and the string, and
                                    // false for IsSuccess. For example, a map holding only
                                    // IsSuccess set to true yields ApiResult(true, null, null,
                                    // null).
                                    var __HttpRequestError__ = default(global::System.Nullable<global::System.Net.Http.HttpRequestError>);
                                    var __IsSuccess__ = default(bool);
                                    var __Reason__ = default(string);
                                    var __StatusCode__ = default(global::System.Nullable<global::System.Net.HttpStatusCode>);

                                    // Runs once per pair in the header count. If a key appears
                                    // twice, the later value wins, because each match simply
                                    // reassigns its local.
                                    for (int i = 0; i < length; i++)
                                    {
                                        // The key is read as its raw UTF-8 bytes, so the matching
                                        // below compares bytes and does not build a string.
                                        var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                                        // Switching on byte length first narrows each key to the
                                        // few candidates of that length before any content check.
                                        // A length with no case falls straight through to Skip.
                                        switch (stringKey.Length)
                                        {
                                            case 6:
                                                // A key of eight bytes or fewer fits in one ulong.
                                                // GetKey packs the bytes into a number that is
                                                // compared with a precomputed constant, which takes
                                                // one comparison instead of a byte loop.
                                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 121424956187986UL)
                                                {
                                                    // The Reason value follows its key directly in the
                                                    // stream, so it is read at once with the string
                                                    // formatter.
                                                    __Reason__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                                    // continue bypasses the reader.Skip() below. The
                                                    // value has already been consumed, so skipping again
                                                    // would swallow the next key and throw off the pair
                                                    // count.
                                                    continue;
                                                }
                                                // A six-byte key that does not match leaves the
                                                // switch, and its value is then skipped.
                                                break;
                                            // Keys longer than eight bytes do not fit in a single
                                            // packed ulong, so these cases compare bytes against
                                            // the prebuilt spans instead.
                                            case 9:
                                                // Slice(1) drops the string header byte that starts
                                                // the prebuilt span. This leaves just the key bytes
                                                // that ReadStringSpan returns, so the lengths and
                                                // contents line up.
                                                if (global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_IsSuccess().Slice(1)))
                                                {
                                                    // ReadBoolean throws if the value is not a boolean
                                                    // token, so an IsSuccess of the wrong type stops
                                                    // deserialization instead of being skipped.
                                                    __IsSuccess__ = reader.ReadBoolean();
                                                    continue;
                                                }
                                                break;
                                            case 10:
                                                // StatusCode is the only ten-byte key this formatter
                                                // knows, so a single comparison settles the case.
                                                if (global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_StatusCode().Slice(1)))
                                                {
                                                    __StatusCode__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Net.HttpStatusCode>>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                            // A sixteen-byte key that differs from
                                            // HttpRequestError in any byte fails SequenceEqual,
                                            // leaves the switch, and has its value skipped.
                                            case 16:
                                                if (global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_HttpRequestError().Slice(1)))
                                                {
                                                    __HttpRequestError__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Net.Http.HttpRequestError>>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                        }

                                        // Reached only for keys that matched nothing. Skip
                                        // consumes the whole value, including nested maps and
                                        // arrays, so fields this formatter does not know are
                                        // ignored and the next key lines up. For example, a
                                        // seven-byte key has no case here, so its value is skipped
                                        // and the loop moves on.
                                        reader.Skip();
                                    }

                                    // The arguments follow the constructor's parameter order
                                    // (IsSuccess, StatusCode, Reason, HttpRequestError), not the
                                    // order in which Serialize writes the keys.
                                    ____result = new global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult(__IsSuccess__, __StatusCode__, __Reason__, __HttpRequestError__);
                                    // Balances the DepthStep at the top before the object is
                                    // returned to a caller that may still be partway through
                                    // reading an enclosing object.
                                    reader.Depth--;
                                    return ____result;
                                }
                            }

                            /// <summary>
                            /// Uses the same layout as the non-generic formatter plus a fifth
                            /// entry, Value, whose formatter is looked up for T through the
                            /// resolver. Each T gets its own closed formatter type.
                            /// </summary>
                            internal sealed class ApiResultFormatter<T> : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult<T>>
                            {
                                private static global::System.ReadOnlySpan<byte> GetSpan_HttpRequestError() { return new byte[]{176, 72, 116, 116, 112, 82, 101, 113, 117, 101, 115, 116, 69, 114, 114, 111, 114}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_IsSuccess() { return new byte[]{169, 73, 115, 83, 117, 99, 99, 101, 115, 115}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_Reason() { return new byte[]{166, 82, 101, 97, 115, 111, 110}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_StatusCode() { return new byte[]{170, 83, 116, 97, 116, 117, 115, 67, 111, 100, 101}; }
                                /// <summary>
                                /// Only Serialize uses this span. Deserialize recognizes the
                                /// five-byte Value key through a packed ulong constant.
                                /// </summary>
                                private static global::System.ReadOnlySpan<byte> GetSpan_Value() { return new byte[]{165, 86, 97, 108, 117, 101}; }

                                /// <summary>
                                /// Writes the four keys shared with ApiResult, then Value. As in
                                /// the non-generic formatter, a null object becomes a single nil
                                /// token.
                                /// </summary>
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult<T> value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    if (value == null) { writer.WriteNil(); return; }

                                    var formatterResolver = options.Resolver;
                                    // Five pairs follow: the four shared with ApiResult, then
                                    // Value. A count that disagreed with the pairs written would
                                    // shift every later read.
                                    writer.WriteMapHeader(5);
                                    writer.WriteRaw(GetSpan_HttpRequestError());
                                    formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Net.Http.HttpRequestError>>().Serialize(ref writer, value.HttpRequestError, options);
                                    writer.WriteRaw(GetSpan_IsSuccess());
                                    writer.Write(value.IsSuccess);
                                    writer.WriteRaw(GetSpan_Reason());
                                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                                    writer.WriteRaw(GetSpan_StatusCode());
                                    formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Net.HttpStatusCode>>().Serialize(ref writer, value.StatusCode, options);
                                    writer.WriteRaw(GetSpan_Value());
                                    // The formatter for T is resolved on each call. If the
                                    // resolver has none for T, GetFormatterWithVerify throws here,
                                    // after the other four pairs have already been written.
                                    formatterResolver.GetFormatterWithVerify<T>().Serialize(ref writer, value.Value, options);
                                }

                                /// <summary>
                                /// Reads ApiResult&lt;T&gt; with the same key matching as the
                                /// non-generic version, adding the five-byte Value key. The same
                                /// DepthStep and Depth decrement pairing surrounds the loop.
                                /// </summary>
                                public global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult<T> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    if (reader.TryReadNil())
                                    {
                                        return null;
                                    }

                                    options.Security.DepthStep(ref reader);
                                    var formatterResolver = options.Resolver;
                                    var length = reader.ReadMapHeader();
                                    var ____result = default(global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult<T>);

                                    var __HttpRequestError__ = default(global::System.Nullable<global::System.Net.Http.HttpRequestError>);
                                    var __IsSuccess__ = default(bool);
                                    var __Reason__ = default(string);
                                    var __StatusCode__ = default(global::System.Nullable<global::System.Net.HttpStatusCode>);
                                    // Value gets default(T) when its key is absent: null for
                                    // reference types, zero for numbers (for example 0 when T is
                                    // int).
                                    var __Value__ = default(T);

                                    for (int i = 0; i < length; i++)
                                    {
                                        var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                                        switch (stringKey.Length)
                                        {
                                            case 5:
                                                // Value is the only five-byte key, and GetKey packs
                                                // all five bytes into one ulong, so a single
                                                // comparison identifies it.
                                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 435761733974UL)
                                                {
                                                    // The formatter for T reads the complete value,
                                                    // however deeply nested, so the reader ends up at
                                                    // the next key.
                                                    __Value__ = formatterResolver.GetFormatterWithVerify<T>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                            case 6:
                                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 121424956187986UL)
                                                {
                                                    __Reason__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                            case 9:
                                                if (global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_IsSuccess().Slice(1)))
                                                {
                                                    __IsSuccess__ = reader.ReadBoolean();
                                                    continue;
                                                }
                                                break;
                                            case 10:
                                                if (global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_StatusCode().Slice(1)))
                                                {
                                                    __StatusCode__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Net.HttpStatusCode>>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                            case 16:
                                                if (global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_HttpRequestError().Slice(1)))
                                                {
                                                    __HttpRequestError__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Net.Http.HttpRequestError>>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                        }

                                        // Consumes the value of any unrecognized key so that the
                                        // next iteration starts on a key.
                                        reader.Skip();
                                    }

                                    // This constructor takes Value first, ahead of the four fields
                                    // shared with ApiResult.
                                    ____result = new global::ControlR.Libraries.Api.Contracts.Dtos.ApiResult<T>(__Value__, __IsSuccess__, __StatusCode__, __Reason__, __HttpRequestError__);
                                    // Undoes the DepthStep taken at the top before the result is
                                    // handed back.
                                    reader.Depth--;
                                    return ____result;
                                }
                            }

                            /// <summary>
                            /// Writes and reads HubResult as a three-entry map: an optional Guid
                            /// error code, the success flag and a reason string. Each key is at
                            /// most nine bytes, so Deserialize matches keys with packed ulongs plus
                            /// one extra byte check, and never with SequenceEqual.
                            /// </summary>
                            internal sealed class HubResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubResult>
                            {
                                /// <summary>
                                /// ErrorCode and IsSuccess have keys of the same length, which is
                                /// why Deserialize separates them by content within one case. In
                                /// this class all three spans are used only by Serialize.
                                /// </summary>
                                private static global::System.ReadOnlySpan<byte> GetSpan_ErrorCode() { return new byte[]{169, 69, 114, 114, 111, 114, 67, 111, 100, 101}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_IsSuccess() { return new byte[]{169, 73, 115, 83, 117, 99, 99, 101, 115, 115}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_Reason() { return new byte[]{166, 82, 101, 97, 115, 111, 110}; }

                                /// <summary>
                                /// Writes three pairs, or a single nil token when value is null.
                                /// </summary>
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Dtos.HubResult value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    if (value == null) { writer.WriteNil(); return; }

                                    var formatterResolver = options.Resolver;
                                    // Three pairs follow, and this count must match the pairs
                                    // written below.
                                    writer.WriteMapHeader(3);
                                    writer.WriteRaw(GetSpan_ErrorCode());
                                    // ErrorCode is a nullable Guid, so the nullable formatter
                                    // writes nil when there is no code and the Guid otherwise.
                                    formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Guid>>().Serialize(ref writer, value.ErrorCode, options);
                                    writer.WriteRaw(GetSpan_IsSuccess());
                                    writer.Write(value.IsSuccess);
                                    writer.WriteRaw(GetSpan_Reason());
                                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                                }

                                /// <summary>
                                /// Reads a HubResult map in any key order, skipping unknown keys.
                                /// The object is built only after every pair has been read.
                                /// </summary>
                                public global::ControlR.Libraries.Api.Contracts.Dtos.HubResult Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    if (reader.TryReadNil())
                                    {
                                        return null;
                                    }

                                    options.Security.DepthStep(ref reader);
                                    var formatterResolver = options.Resolver;
                                    var length = reader.ReadMapHeader();
                                    var ____result = default(global::ControlR.Libraries.Api.Contracts.Dtos.HubResult);

                                    // Missing keys leave ErrorCode null, IsSuccess false and
                                    // Reason null. For example, an empty map with zero pairs
                                    // yields HubResult(false, null, null).
                                    var __ErrorCode__ = default(global::System.Nullable<global::System.Guid>);
                                    var __IsSuccess__ = default(bool);
                                    var __Reason__ = default(string);

                                    for (int i = 0; i < length; i++)
                                    {
                                        var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                                        switch (stringKey.Length)
                                        {
                                            case 6:
                                                // Reason is the only six-byte key, recognized
                                                // through one packed-ulong comparison.
                                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 121424956187986UL)
                                                {
                                                    __Reason__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                            case 9:
                                                // Both ErrorCode and IsSuccess have nine-character
                                                // keys, so the key is computed once and tested
                                                // against each candidate. GetKey consumes the first
                                                // eight bytes, so stringKey[0] is then the ninth
                                                // byte, which must match as well.
                                                var key = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                                                // Both the packed first eight bytes and the
                                                // remaining ninth byte must match. A key that shares
                                                // the first eight bytes but differs in the ninth
                                                // fails here and moves on to the IsSuccess test.
                                                if (key == 7237077284982780485UL && stringKey[0] == 101)
                                                {
                                                    __ErrorCode__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Guid>>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                // Tested only after the ErrorCode test has failed. A
                                                // nine-byte key that matches neither reaches break
                                                // and has its value skipped.
                                                if (key == 8315161565830804297UL && stringKey[0] == 115)
                                                {
                                                    // ReadBoolean throws on a non-boolean token, so a
                                                    // wrongly typed IsSuccess stops the read.
                                                    __IsSuccess__ = reader.ReadBoolean();
                                                    continue;
                                                }
                                                break;
                                        }

                                        // Consumes the value of any key left unmatched, keeping
                                        // the reader aligned on the next key.
                                        reader.Skip();
                                    }

                                    // The constructor takes IsSuccess, Reason and ErrorCode in
                                    // that order, which differs from the key order Serialize
                                    // writes.
                                    ____result = new global::ControlR.Libraries.Api.Contracts.Dtos.HubResult(__IsSuccess__, __Reason__, __ErrorCode__);
                                    // Restores the depth that DepthStep raised at the top.
                                    reader.Depth--;
                                    return ____result;
                                }
                            }

                            internal sealed partial class HubResultFormatter<T> : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubResult<T>>
                            {
                                /// <summary>
                                /// Key spans for HubResult&lt;T&gt;. Only Serialize uses them;
                                /// Deserialize recognizes the same keys through packed ulongs.
                                /// </summary>
                                private static global::System.ReadOnlySpan<byte> GetSpan_ErrorCode() { return new byte[]{169, 69, 114, 114, 111, 114, 67, 111, 100, 101}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_IsSuccess() { return new byte[]{169, 73, 115, 83, 117, 99, 99, 101, 115, 115}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_Reason() { return new byte[]{166, 82, 101, 97, 115, 111, 110}; }
                                private static global::System.ReadOnlySpan<byte> GetSpan_Value() { return new byte[]{165, 86, 97, 108, 117, 101}; }

                                /// <summary>
                                /// Writes the three HubResult keys and then Value, or a single nil
                                /// token when value is null.
                                /// </summary>
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Dtos.HubResult<T> value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    if (value == null) { writer.WriteNil(); return; }

                                    var formatterResolver = options.Resolver;
                                    // Four pairs follow: ErrorCode, IsSuccess, Reason, then Value.
                                    writer.WriteMapHeader(4);
                                    writer.WriteRaw(GetSpan_ErrorCode());
                                    formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Guid>>().Serialize(ref writer, value.ErrorCode, options);
                                    writer.WriteRaw(GetSpan_IsSuccess());
                                    writer.Write(value.IsSuccess);
                                    writer.WriteRaw(GetSpan_Reason());
                                    formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
                                    writer.WriteRaw(GetSpan_Value());
                                    // Value goes through the resolver's formatter for T. A null
                                    // Value of a reference type is passed to that formatter as it
                                    // is.
                                    formatterResolver.GetFormatterWithVerify<T>().Serialize(ref writer, value.Value, options);
                                }

                                /// <summary>
                                /// Reads HubResult&lt;T&gt; with the HubResult key matching, plus
                                /// the five-byte Value key read by the formatter for T.
                                /// </summary>
                                public global::ControlR.Libraries.Api.Contracts.Dtos.HubResult<T> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    if (reader.TryReadNil())
                                    {
                                        return null;
                                    }

                                    options.Security.DepthStep(ref reader);
                                    var formatterResolver = options.Resolver;
                                    var length = reader.ReadMapHeader();
                                    var ____result = default(global::ControlR.Libraries.Api.Contracts.Dtos.HubResult<T>);

                                    var __ErrorCode__ = default(global::System.Nullable<global::System.Guid>);
                                    var __IsSuccess__ = default(bool);
                                    var __Reason__ = default(string);
                                    // Value gets default(T) when its key is absent, such as null
                                    // for reference types.
                                    var __Value__ = default(T);

                                    for (int i = 0; i < length; i++)
                                    {
                                        var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                                        switch (stringKey.Length)
                                        {
                                            case 5:
                                                // The five-byte Value key is matched with one
                                                // packed-ulong comparison.
                                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 435761733974UL)
                                                {
                                                    __Value__ = formatterResolver.GetFormatterWithVerify<T>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                            case 6:
                                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 121424956187986UL)
                                                {
                                                    __Reason__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                break;
                                            case 9:
                                                // The packed key is computed once because both
                                                // nine-byte candidates are tested against it. After
                                                // GetKey, stringKey holds only the ninth byte, which
                                                // each test checks separately.
                                                var key = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                                                // Both parts must match: the packed first eight
                                                // bytes and the ninth byte.
                                                if (key == 7237077284982780485UL && stringKey[0] == 101)
                                                {
                                                    __ErrorCode__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Guid>>().Deserialize(ref reader, options);
                                                    continue;
                                                }
                                                // Tested only after the ErrorCode test has failed. A
                                                // nine-byte key that matches neither is skipped.
                                                if (key == 8315161565830804297UL && stringKey[0] == 115)
                                                {
                                                    __IsSuccess__ = reader.ReadBoolean();
                                                    continue;
                                                }
                                                break;
                                        }

                                        // Consumes the value of any unrecognized key so that the
                                        // next iteration starts on a key.
                                        reader.Skip();
                                    }

                                    // The constructor takes Value first, then IsSuccess, Reason
                                    // and ErrorCode.
                                    ____result = new global::ControlR.Libraries.Api.Contracts.Dtos.HubResult<T>(__Value__, __IsSuccess__, __Reason__, __ErrorCode__);
                                    // Balances the DepthStep taken at the top before returning.
                                    reader.Depth--;
                                    return ____result;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 8601
#pragma warning restore 8618

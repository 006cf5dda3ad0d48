/*
 * Supplies MessagePack formatters for the contract records and the enums they use, nested inside
 * GeneratedMessagePackResolver under partial classes that mirror each type's namespace. Record
 * formatters are empty sealed subclasses of DynamicObjectFormatter<T>, so the record work is done
 * by one formatter that DynamicObjectResolver builds per record type. Enum formatters cast the
 * value to Int32 on write and cast the result of ReadInt32 back on read. The wire therefore holds
 * plain integers, never member names, and both sides must agree on each enum's numbering.
 */
#nullable enable

namespace MessagePack {
    internal partial class GeneratedMessagePackResolver
    {
        /// <summary>
        /// Base of the object formatters below: hands Serialize and Deserialize on to the formatter
        /// that MessagePack's DynamicObjectResolver builds for T. That formatter writes the same
        /// string-keyed map as the generated ones and resolves member types through
        /// options.Resolver, so nested contract types, enums and collections come back through
        /// this resolver.
        /// </summary>
        internal abstract class DynamicObjectFormatter<T> : global::MessagePack.Formatters.IMessagePackFormatter<T>
        {
            /// <summary>
            /// The field is static per closed T, so the formatter is built the first time
            /// DynamicObjectFormatter&lt;T&gt; is touched and is shared by any subclass for the
            /// same T. GetFormatterWithVerify throws when it finds no formatter; thrown from a
            /// static initializer, that surfaces as TypeInitializationException, and every later
            /// use of that T fails the same way for the rest of the process.
            /// </summary>
            private static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> Formatter = global::MessagePack.Resolvers.DynamicObjectResolver.Instance.GetFormatterWithVerify<T>();

            public void Serialize(ref global::MessagePack.MessagePackWriter writer, T value, global::MessagePack.MessagePackSerializerOptions options)
            {
                // Passing options on unchanged keeps the caller's composite resolver in force for
                // nested members; substituting default options here would bypass
                // GeneratedMessagePackResolver for them.
                Formatter.Serialize(ref writer, value, options);
            }

            /// <summary>
            /// Returns whatever instance the inner formatter constructs from the map; nothing here
            /// validates the values, so an out-of-range enum or an empty string passes through
            /// unchanged.
            /// </summary>
            public T Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                // The reader is passed by ref, so the inner formatter consumes the whole map and
                // leaves the caller's reader at the next value; if it throws partway, the reader's
                // position is not restored.
                return Formatter.Deserialize(ref reader, options);
            }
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
                            /// All four ProblemDetailsDto members are nullable, so Title, Status,
                            /// Detail and Extensions may each appear as nil; Extensions nests a
                            /// string-to-string map.
                            /// </summary>
                            internal sealed class ProblemDetailsDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ProblemDetailsDto> { }

                            internal partial class Devices
                            {
                                internal sealed class DesktopSessionTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSessionType>
                                {
                                    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSessionType value, global::MessagePack.MessagePackSerializerOptions options)
                                    {
                                        // Console is written as 0 and Rdp as 1, each as a one-byte
                                        // positive fixint.
                                        writer.Write((global::System.Int32)value);
                                    }

                                    public global::ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSessionType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                    {
                                        // ReadInt32 accepts any integer encoding that fits in
                                        // Int32, and the cast checks no range, so a 2 from a peer
                                        // yields an unnamed DesktopSessionType instead of an
                                        // error.
                                        return (global::ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSessionType)reader.ReadInt32();
                                    }
                                }

                                /// <summary>
                                /// DesktopSession writes SystemSessionId as an int, Name as a
                                /// string and Type as 0 or 1.
                                /// </summary>
                                internal sealed class DesktopSessionFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSession> { }
                                /// <summary>
                                /// TotalSize and FreeSpace are longs, and MessagePack picks the
                                /// smallest integer form for each: a 500,000,000,000-byte disk
                                /// exceeds uint32 and takes the 9-byte uint64 form.
                                /// </summary>
                                internal sealed class DriveFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.Devices.Drive> { }
                            }

                            internal partial class IpcDtos
                            {
                                internal sealed class DesktopClientPermissionScopeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopClientPermissionScope>
                                {
                                    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopClientPermissionScope value, global::MessagePack.MessagePackSerializerOptions options)
                                    {
                                        // ViewOnly goes out as 0 and FullControl as 1.
                                        writer.Write((global::System.Int32)value);
                                    }

                                    public global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopClientPermissionScope Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                    {
                                        // Any Int32 is accepted; a 5 comes back as
                                        // (DesktopClientPermissionScope)5, which equals neither
                                        // named member.
                                        return (global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopClientPermissionScope)reader.ReadInt32();
                                    }
                                }

                                /// <summary>
                                /// ChatMessageIpcDto carries the same three keys as
                                /// ChatMessageHubDto (SessionId, Message and SenderName), yet each
                                /// has its own formatter type.
                                /// </summary>
                                internal sealed class ChatMessageIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ChatMessageIpcDto> { }
                                internal sealed class ChatResponseIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ChatResponseIpcDto> { }
                                /// <summary>
                                /// CheckOsPermissionsIpcDto has no members, so it is written as an
                                /// empty map of one byte and read back into a new instance.
                                /// </summary>
                                internal sealed class CheckOsPermissionsIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CheckOsPermissionsIpcDto> { }
                                internal sealed class CheckOsPermissionsResponseIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CheckOsPermissionsResponseIpcDto> { }
                                internal sealed class CloseChatSessionIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CloseChatSessionIpcDto> { }
                                internal sealed class DesktopPreviewRequestIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopPreviewRequestIpcDto> { }
                                /// <summary>
                                /// ImageData is written as one bin value, and a null array becomes
                                /// nil.
                                /// </summary>
                                internal sealed class DesktopPreviewResponseIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopPreviewResponseIpcDto> { }
                                /// <summary>
                                /// IpcClientCredentials writes ProcessId as an int and Token as a
                                /// string, under those exact keys.
                                /// </summary>
                                internal sealed class IpcClientCredentialsFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.IpcClientCredentials> { }
                                /// <summary>
                                /// RemoteControlRequestIpcDto has the same three keys as
                                /// VncSessionRequestDto, so either map holds SessionId,
                                /// WebSocketUri and ViewerName.
                                /// </summary>
                                internal sealed class RemoteControlRequestIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.RemoteControlRequestIpcDto> { }
                                /// <summary>
                                /// Scope is written as the DesktopClientPermissionScope integer, 0
                                /// or 1 for the named members.
                                /// </summary>
                                internal sealed class RequestRemoteControlPermissionIpcDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.RequestRemoteControlPermissionIpcDto> { }
                                internal sealed class ShutdownCommandDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ShutdownCommandDto> { }
                            }

                            internal partial class RemoteControlDtos
                            {
                                internal sealed class DtoTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoType>
                                {
                                    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoType value, global::MessagePack.MessagePackSerializerOptions options)
                                    {
                                        // Values 0 through 26 all fit a positive fixint, so each
                                        // named DtoType costs one byte; VideoStreamPacket, for
                                        // example, is written as 23.
                                        writer.Write((global::System.Int32)value);
                                    }

                                    public global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                    {
                                        // There is no range check, so 27 or -1 are read into
                                        // DtoType too, and a switch over the result lands in its
                                        // default branch for them.
                                        return (global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoType)reader.ReadInt32();
                                    }
                                }

                                internal sealed class ImageFormatFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ImageFormat>
                                {
                                    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ImageFormat value, global::MessagePack.MessagePackSerializerOptions options)
                                    {
                                        // Jpeg and Png are written as 0 and 1; ImageFormat here is
                                        // the record enum in RemoteControlDtos.
                                        writer.Write((global::System.Int32)value);
                                    }

                                    public global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ImageFormat Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                    {
                                        // A 2 would read back as an ImageFormat that matches
                                        // neither Jpeg nor Png.
                                        return (global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ImageFormat)reader.ReadInt32();
                                    }
                                }

                                /// <summary>
                                /// AckDto holds only a Guid Id, so its map has one entry.
                                /// </summary>
                                internal sealed class AckDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.AckDto> { }
                                /// <summary>
                                /// BlockInputResultDto and PrivacyScreenResultDto share the
                                /// IsEnabled and IsSuccess keys, and each bool takes one byte.
                                /// </summary>
                                internal sealed class BlockInputResultDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.BlockInputResultDto> { }
                                /// <summary>
                                /// Fps and Mbps are doubles, and MessagePackWriter writes a double
                                /// as float64, so each takes 9 bytes.
                                /// </summary>
                                internal sealed class CaptureMetricsDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.CaptureMetricsDto> { }
                                internal sealed class ChangeDisplaysDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ChangeDisplaysDto> { }
                                internal sealed class ClipboardTextDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ClipboardTextDto> { }
                                /// <summary>
                                /// Cursor is the PointerCursor integer, so a cursor change is a
                                /// one-entry map with a one-byte value.
                                /// </summary>
                                internal sealed class CursorChangedDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.CursorChangedDto> { }
                                internal sealed class DesktopChangedDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DesktopChangedDto> { }
                                /// <summary>
                                /// Displays is an array of DisplayDto maps, each nesting a
                                /// DisplayBoundsDto map, so one DisplayDataDto is three map levels
                                /// deep, with an array between the first two.
                                /// </summary>
                                internal sealed class DisplayDataDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DisplayDataDto> { }
                                /// <summary>
                                /// The wrapper formatter sees Payload only as a bin value, so a
                                /// record serialized into it is length-prefixed bytes; a 300-byte
                                /// payload, for example, carries a 3-byte bin16 header inside the
                                /// outer map.
                                /// </summary>
                                internal sealed class DtoWrapperFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoWrapper> { }
                                /// <summary>
                                /// KeyEventDto writes Key as a string and InputMode as the
                                /// KeyboardInputMode integer, Physical 0 or Virtual 1.
                                /// </summary>
                                internal sealed class KeyEventDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.KeyEventDto> { }
                                /// <summary>
                                /// KeyEventModifiersDto is four bools, one byte each after their
                                /// keys.
                                /// </summary>
                                internal sealed class KeyEventModifiersDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.KeyEventModifiersDto> { }
                                /// <summary>
                                /// PercentX and PercentY are float64 values of 9 bytes each, and
                                /// Button is a compact int.
                                /// </summary>
                                internal sealed class MouseButtonEventDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MouseButtonEventDto> { }
                                internal sealed class MouseClickDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MouseClickDto> { }
                                internal sealed class MovePointerDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MovePointerDto> { }
                                internal sealed class PrivacyScreenResultDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.PrivacyScreenResultDto> { }
                                /// <summary>
                                /// RemoteControlSessionErrorDto has SessionId and Message, the same
                                /// keys as ChatResponseHubDto.
                                /// </summary>
                                internal sealed class RemoteControlSessionErrorDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RemoteControlSessionErrorDto> { }
                                internal sealed class RemoteControlSessionRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RemoteControlSessionRequestDto> { }
                                /// <summary>
                                /// RequestClipboardTextDto, RequestKeyFrameDto and
                                /// SessionDisconnectRequestedDto have no members, and each is
                                /// written as a one-byte empty map.
                                /// </summary>
                                internal sealed class RequestClipboardTextDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RequestClipboardTextDto> { }
                                internal sealed class RequestKeyFrameDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RequestKeyFrameDto> { }
                                /// <summary>
                                /// ScreenRegionDto writes four ints, a Format integer and
                                /// EncodedImage as one bin value, so a region's size on the wire is
                                /// mostly its image bytes.
                                /// </summary>
                                internal sealed class ScreenRegionDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ScreenRegionDto> { }
                                /// <summary>
                                /// Regions is an array of those maps, and an empty array is written
                                /// as one byte.
                                /// </summary>
                                internal sealed class ScreenRegionsDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ScreenRegionsDto> { }
                                internal sealed class SessionDisconnectRequestedDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.SessionDisconnectRequestedDto> { }
                                /// <summary>
                                /// ToastNotificationDto has Message and Severity, the same keys as
                                /// ToastInfo in the Ui namespace.
                                /// </summary>
                                internal sealed class ToastNotificationDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ToastNotificationDto> { }
                                internal sealed class ToggleBlockInputDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ToggleBlockInputDto> { }
                                /// <summary>
                                /// ToggleBlockInputDto and TogglePrivacyScreenDto each hold one
                                /// IsEnabled bool.
                                /// </summary>
                                internal sealed class TogglePrivacyScreenDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.TogglePrivacyScreenDto> { }
                                /// <summary>
                                /// Text is written as one MessagePack string of its UTF-8 bytes.
                                /// </summary>
                                internal sealed class TypeTextDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.TypeTextDto> { }
                                /// <summary>
                                /// Quality goes through as a plain int, and this formatter applies
                                /// no bounds.
                                /// </summary>
                                internal sealed class UpdateCaptureSettingsDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.UpdateCaptureSettingsDto> { }
                                /// <summary>
                                /// Data is one bin value: a 1,000-byte packet gets a 3-byte bin16
                                /// header, and one over 65,535 bytes gets a 5-byte bin32 header.
                                /// </summary>
                                internal sealed class VideoStreamPacketDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.VideoStreamPacketDto> { }
                                internal sealed class VncSessionRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.VncSessionRequestDto> { }
                                /// <summary>
                                /// DeltaX and DeltaY are doubles, so fractional scroll amounts such
                                /// as 0.5 survive the round trip exactly.
                                /// </summary>
                                internal sealed class WheelScrollDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WheelScrollDto> { }
                                internal sealed class WindowsSessionEndingDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WindowsSessionEndingDto> { }
                                /// <summary>
                                /// WindowsSessionEndingDto and WindowsSessionSwitchedDto carry no
                                /// members, and each is written as an empty map.
                                /// </summary>
                                internal sealed class WindowsSessionSwitchedDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WindowsSessionSwitchedDto> { }
                            }

                            internal partial class HubDtos
                            {
                                /// <summary>
                                /// ChatMessageHubDto and ChatResponseHubDto mirror their IPC
                                /// counterparts key for key.
                                /// </summary>
                                internal sealed class ChatMessageHubDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ChatMessageHubDto> { }
                                internal sealed class ChatResponseHubDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ChatResponseHubDto> { }
                                internal sealed class CloseStreamingSessionRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.CloseStreamingSessionRequestDto> { }
                                internal sealed class CloseTerminalRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.CloseTerminalRequestDto> { }
                                /// <summary>
                                /// DesktopPreviewRequestDto pairs a RequesterId Guid with
                                /// TargetProcessId, an int.
                                /// </summary>
                                internal sealed class DesktopPreviewRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DesktopPreviewRequestDto> { }
                                /// <summary>
                                /// Drives is declared as IReadOnlyList&lt;Drive&gt;, so a reader
                                /// receives whatever collection the list formatter builds, not the
                                /// sender's collection type; OsArchitecture and Platform are
                                /// written as integers.
                                /// </summary>
                                internal sealed class DeviceUpdateRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DeviceUpdateRequestDto> { }
                                /// <summary>
                                /// DisplayBoundsDto is four ints; in the example program, 1920 and
                                /// 1080 exceed 255 and take three bytes each as uint16, while 0
                                /// takes one.
                                /// </summary>
                                internal sealed class DisplayBoundsDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DisplayBoundsDto> { }
                                /// <summary>
                                /// DisplayDto nests Bounds as its own map and writes
                                /// CoordinateSpace as 0 for Physical or 1 for Logical.
                                /// </summary>
                                internal sealed class DisplayDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DisplayDto> { }
                                /// <summary>
                                /// FileSize is a long, so sizes beyond 2 GB keep their exact value.
                                /// </summary>
                                internal sealed class FileUploadMetadataFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.FileUploadMetadata> { }
                                /// <summary>
                                /// GetWindowsSessionsDto, InvokeCtrlAltDelRequestDto,
                                /// RefreshDeviceInfoRequestDto, ResetKeyboardStateDto and
                                /// TriggerAgentUpdateDto have no members, so each formatter writes
                                /// and reads an empty map.
                                /// </summary>
                                internal sealed class GetWindowsSessionsDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.GetWindowsSessionsDto> { }
                                internal sealed class InvokeCtrlAltDelRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.InvokeCtrlAltDelRequestDto> { }
                                /// <summary>
                                /// PixelSizeDto is Width and Height as ints, without the X and Y of
                                /// DisplayBoundsDto.
                                /// </summary>
                                internal sealed class PixelSizeDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.PixelSizeDto> { }
                                internal sealed class RefreshDeviceInfoRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.RefreshDeviceInfoRequestDto> { }
                                internal sealed class ResetKeyboardStateDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ResetKeyboardStateDto> { }
                                /// <summary>
                                /// TerminalInputDto and TerminalOutputDto key their text by
                                /// TerminalId, and only the output adds OutputKind.
                                /// </summary>
                                internal sealed class TerminalInputDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TerminalInputDto> { }
                                internal sealed class TerminalOutputDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TerminalOutputDto> { }
                                internal sealed class TriggerAgentUpdateDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TriggerAgentUpdateDto> { }
                                /// <summary>
                                /// MacAddress is a plain string, and this formatter does not parse
                                /// or check its format.
                                /// </summary>
                                internal sealed class WakeDeviceDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.WakeDeviceDto> { }
                            }

                            internal partial class ServerApi
                            {
                                /// <summary>
                                /// TagIds is a Guid array; an empty array and a null one stay
                                /// distinct on the wire, at one byte each.
                                /// </summary>
                                internal sealed class CreateDeviceRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.CreateDeviceRequestDto> { }
                                /// <summary>
                                /// DeviceResponseDto includes the Id inherited from
                                /// EntityBaseRecordDto, while EntityBaseRecordDtoFormatter writes a
                                /// map that holds only Id.
                                /// </summary>
                                internal sealed class DeviceResponseDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.DeviceResponseDto> { }
                                internal sealed class EntityBaseRecordDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.EntityBaseRecordDto> { }
                                /// <summary>
                                /// Size is a long, so file sizes over 4 GB keep their exact value.
                                /// </summary>
                                internal sealed class FileSystemEntryDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.FileSystemEntryDto> { }
                                internal sealed class GetAspireUrlResponseDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetAspireUrlResponseDto> { }
                                /// <summary>
                                /// GetDirectoryContentsRequestDto and GetSubdirectoriesRequestDto
                                /// have the same DeviceId and DirectoryPath keys, so their maps
                                /// differ only by the type they are read as.
                                /// </summary>
                                internal sealed class GetDirectoryContentsRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetDirectoryContentsRequestDto> { }
                                internal sealed class GetDirectoryContentsResponseDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetDirectoryContentsResponseDto> { }
                                /// <summary>
                                /// The map holds a list of group maps, each holding a list of entry
                                /// maps.
                                /// </summary>
                                internal sealed class GetLogFilesResponseDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetLogFilesResponseDto> { }
                                /// <summary>
                                /// GetRootDrivesRequestDto carries only DeviceId, and its response
                                /// returns the drives as FileSystemEntryDto entries.
                                /// </summary>
                                internal sealed class GetRootDrivesRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetRootDrivesRequestDto> { }
                                internal sealed class GetRootDrivesResponseDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetRootDrivesResponseDto> { }
                                internal sealed class GetSubdirectoriesRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetSubdirectoriesRequestDto> { }
                                internal sealed class GetSubdirectoriesResponseDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetSubdirectoriesResponseDto> { }
                                internal sealed class LogFileEntryDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileEntryDto> { }
                                internal sealed class LogFileGroupDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileGroupDto> { }
                                /// <summary>
                                /// ServerStatsDto is three ints; counts up to 127, such as 5, take
                                /// one byte each.
                                /// </summary>
                                internal sealed class ServerStatsDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ServerStatsDto> { }
                                internal sealed class ValidateFilePathRequestDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ValidateFilePathRequestDto> { }
                                /// <summary>
                                /// ErrorMessage is written as nil when null, beside the IsValid
                                /// flag.
                                /// </summary>
                                internal sealed class ValidateFilePathResponseDtoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ValidateFilePathResponseDto> { }
                            }

                            internal partial class Ui
                            {
                                /// <summary>
                                /// ToastInfo writes Message as a string and Severity as the
                                /// MessageSeverity integer, 0 to 3.
                                /// </summary>
                                internal sealed class ToastInfoFormatter : DynamicObjectFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.Ui.ToastInfo> { }
                            }
                        }

                        internal partial class Enums
                        {
                            internal sealed class DisplayLayoutCoordinateSpaceFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Enums.DisplayLayoutCoordinateSpace>
                            {
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Enums.DisplayLayoutCoordinateSpace value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // Physical is 0 and Logical is 1; the example program's
                                    // display writes 1.
                                    writer.Write((global::System.Int32)value);
                                }

                                public global::ControlR.Libraries.Api.Contracts.Enums.DisplayLayoutCoordinateSpace Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // An unknown 2 reads back as a coordinate space equal to
                                    // neither Physical nor Logical.
                                    return (global::ControlR.Libraries.Api.Contracts.Enums.DisplayLayoutCoordinateSpace)reader.ReadInt32();
                                }
                            }

                            internal sealed class KeyboardInputModeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Enums.KeyboardInputMode>
                            {
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Enums.KeyboardInputMode value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // Physical goes out as 0 and Virtual as 1.
                                    writer.Write((global::System.Int32)value);
                                }

                                public global::ControlR.Libraries.Api.Contracts.Enums.KeyboardInputMode Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // ReadInt32 throws on nil or a non-integer token, which aborts
                                    // the enclosing record's deserialization.
                                    return (global::ControlR.Libraries.Api.Contracts.Enums.KeyboardInputMode)reader.ReadInt32();
                                }
                            }

                            internal sealed class MessageSeverityFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Enums.MessageSeverity>
                            {
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Enums.MessageSeverity value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // Information is 0, Success 1, Warning 2 and Error 3.
                                    writer.Write((global::System.Int32)value);
                                }

                                public global::ControlR.Libraries.Api.Contracts.Enums.MessageSeverity Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // A 4 read here is no named severity, yet comparisons such as
                                    // value >= MessageSeverity.Warning still rank it above Error,
                                    // since enums compare by their integer.
                                    return (global::ControlR.Libraries.Api.Contracts.Enums.MessageSeverity)reader.ReadInt32();
                                }
                            }

                            internal sealed class PointerCursorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Enums.PointerCursor>
                            {
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Enums.PointerCursor value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // Default is 0, Hand 1 and Text 2, each a one-byte fixint.
                                    writer.Write((global::System.Int32)value);
                                }

                                public global::ControlR.Libraries.Api.Contracts.Enums.PointerCursor Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // The cast checks nothing, so a 3 becomes an unnamed cursor.
                                    return (global::ControlR.Libraries.Api.Contracts.Enums.PointerCursor)reader.ReadInt32();
                                }
                            }

                            internal sealed class SystemPlatformFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Enums.SystemPlatform>
                            {
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Enums.SystemPlatform value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // Unknown is 0, so a default SystemPlatform is written as 0
                                    // and reads back as Unknown; Windows is 1, Linux 2 and MacOs
                                    // 3.
                                    writer.Write((global::System.Int32)value);
                                }

                                public global::ControlR.Libraries.Api.Contracts.Enums.SystemPlatform Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // A value such as 4 reads back unnamed rather than as Unknown.
                                    return (global::ControlR.Libraries.Api.Contracts.Enums.SystemPlatform)reader.ReadInt32();
                                }
                            }

                            internal sealed class TerminalOutputKindFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::ControlR.Libraries.Api.Contracts.Enums.TerminalOutputKind>
                            {
                                public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::ControlR.Libraries.Api.Contracts.Enums.TerminalOutputKind value, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // StandardOutput is 0 and StandardError is 1.
                                    writer.Write((global::System.Int32)value);
                                }

                                public global::ControlR.Libraries.Api.Contracts.Enums.TerminalOutputKind Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                                {
                                    // As with the other enum readers, there is no range check, so
                                    // a 2 is kept as an unnamed kind.
                                    return (global::ControlR.Libraries.Api.Contracts.Enums.TerminalOutputKind)reader.ReadInt32();
                                }
                            }
                        }
                    }
                }
            }
        }

        internal partial class System
        {
            internal partial class IO
            {
                /// <summary>
                /// Type names here are written with global:: because this nested class named
                /// System, and the ControlR one above, would otherwise capture names such as
                /// System.Int32 inside the resolver.
                /// </summary>
                internal sealed class DriveTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::System.IO.DriveType>
                {
                    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::System.IO.DriveType value, global::MessagePack.MessagePackSerializerOptions options)
                    {
                        // DriveType is the .NET enum; Fixed, whose underlying value is 3, is
                        // written as 3.
                        writer.Write((global::System.Int32)value);
                    }

                    public global::System.IO.DriveType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                    {
                        // Any Int32 casts back, including values that DriveType does not name.
                        return (global::System.IO.DriveType)reader.ReadInt32();
                    }
                }
            }

            internal partial class Net
            {
                internal sealed class HttpStatusCodeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::System.Net.HttpStatusCode>
                {
                    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::System.Net.HttpStatusCode value, global::MessagePack.MessagePackSerializerOptions options)
                    {
                        // OK is 200, above the fixint limit of 127, so it takes the two-byte uint8
                        // form; 404 exceeds 255 and takes three bytes as uint16.
                        writer.Write((global::System.Int32)value);
                    }

                    public global::System.Net.HttpStatusCode Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                    {
                        // Unlisted codes such as 299 still read back, as an unnamed HttpStatusCode
                        // holding 299.
                        return (global::System.Net.HttpStatusCode)reader.ReadInt32();
                    }
                }

                internal partial class Http
                {
                    internal sealed class HttpRequestErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::System.Net.Http.HttpRequestError>
                    {
                        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::System.Net.Http.HttpRequestError value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            // HttpRequestError's .NET numbering is written as is, so both ends
                            // need the same definition of the enum.
                            writer.Write((global::System.Int32)value);
                        }

                        public global::System.Net.Http.HttpRequestError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            // A value beyond the Int32 range makes ReadInt32 throw
                            // OverflowException, and a nil or non-integer token throws as well,
                            // ending the enclosing Deserialize.
                            return (global::System.Net.Http.HttpRequestError)reader.ReadInt32();
                        }
                    }
                }
            }

            internal partial class Runtime
            {
                internal partial class InteropServices
                {
                    internal sealed class ArchitectureFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::System.Runtime.InteropServices.Architecture>
                    {
                        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::System.Runtime.InteropServices.Architecture value, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            // Architecture uses the .NET numbering (X86 0, X64 1, Arm 2, Arm64 3),
                            // written as is.
                            writer.Write((global::System.Int32)value);
                        }

                        public global::System.Runtime.InteropServices.Architecture Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
                        {
                            // An integer that this runtime's Architecture does not name still
                            // casts back, unnamed.
                            return (global::System.Runtime.InteropServices.Architecture)reader.ReadInt32();
                        }
                    }
                }
            }
        }
    }
}

/*
 * Maps a requested serialization type to a MessagePack formatter instance for the contract DTOs,
 * their enums and the collection shapes built from them. GetFormatter<T> reads a per-type static
 * cache, and that cache fills itself once, in its static constructor, by calling the helper's
 * GetFormatter(Type). The helper first looks up the exact type in closedTypeLookup and switches on
 * the integer key to construct a formatter. For a generic type it then tries openTypeLookup by
 * generic definition and closes an open formatter type over the same type arguments by reflection.
 * A null from every step leaves the cached formatter null, which tells the caller that this
 * resolver has no formatter for that type.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using global::System;
using global::MessagePack;
using global::MessagePack.Formatters;

namespace MessagePack
{
    internal partial class GeneratedMessagePackResolver : IFormatterResolver
    {
        /// <summary>
        /// The single shared resolver. The constructor is private, so this is the only instance,
        /// and the field is typed as IFormatterResolver, so code reading it sees only the
        /// interface.
        /// </summary>
        public static readonly global::MessagePack.IFormatterResolver Instance = new GeneratedMessagePackResolver();

        /// <summary>
        /// Private so no other instance can exist; the only per-type state lives in the static
        /// fields of FormatterCache&lt;T&gt;, so a second instance would hold nothing of its own.
        /// </summary>
        private GeneratedMessagePackResolver()
        {
        }

        /// <summary>
        /// After the first call for a given T, this is a single static field read, with no
        /// dictionary lookup, reflection or allocation.
        /// </summary>
        public IMessagePackFormatter<T> GetFormatter<T>()
        {
            // Reading the field triggers FormatterCache<T>'s static constructor on first use for
            // that T. The runtime runs it once per closed type and makes concurrent first callers
            // wait for it to finish, so two threads never build two formatters for the same T
            // here.
            return FormatterCache<T>.Formatter;
        }

        /// <summary>
        /// A generic static class used as a type-keyed cache: the runtime keeps a separate copy of
        /// Formatter for every T, e.g. FormatterCache&lt;Guid[]&gt; and
        /// FormatterCache&lt;DisplayDto[]&gt; each hold their own field.
        /// </summary>
        private static class FormatterCache<T>
        {
            /// <summary>
            /// Stays null when no lookup matched. It is set only inside the static constructor, so
            /// the result for a type, null or not, holds for the rest of the process.
            /// </summary>
            internal static readonly IMessagePackFormatter<T> Formatter;

            /// <summary>
            /// Runs once per T. If it throws, for example from the cast below or from reflection in
            /// the helper, the runtime wraps the error in a TypeInitializationException and
            /// rethrows that on every later access to this T's cache, so a failure here is never
            /// retried.
            /// </summary>
            static FormatterCache()
            {
                // Passes the runtime Type because the helper works from dictionaries keyed by
                // Type; the result comes back as object and has to be cast.
                var f = GeneratedMessagePackResolverGetFormatterHelper.GetFormatter(typeof(T));
                if (f != null)
                {
                    // The cast succeeds only if the key tables pair each type with a formatter for
                    // that exact type. For example, typeof(Guid[]) must map to key 3, the
                    // ArrayFormatter<Guid>; a mismatched pairing throws InvalidCastException here
                    // on first use of that T.
                    Formatter = (IMessagePackFormatter<T>)f;
                }
            }
        }

        private static partial class GeneratedMessagePackResolverGetFormatterHelper
        {
            /// <summary>
            /// Returns a new formatter as object, or null. Each call allocates a fresh formatter,
            /// and FormatterCache&lt;T&gt; is what makes this run once per type rather than once
            /// per serialization.
            /// </summary>
            internal static object GetFormatter(global::System.Type t)
            {
                // Shared by both lookups. The closed and open tables use separate key ranges, so
                // key 0 means ArrayFormatter<DisplayDto> in the first switch but
                // ApiResultFormatter<> in the second.
                int key;
                // The exact-type lookup runs first. A constructed generic type listed here, such
                // as List<LogFileEntryDto> or ImmutableArray<Guid>, therefore gets its dedicated
                // formatter and never reaches the open-generic branch below.
                if (closedTypeLookup.TryGetValue(t, out key))
                {
                    // Keys 0 through 109 each build one formatter. A key outside that range falls
                    // to default and returns null even though the type was found.
                    switch (key)
                    {
                        // Cases 0 to 3 cover one-dimensional arrays. MessagePack's ArrayFormatter
                        // writes nil for a null array; otherwise it writes an array header and
                        // then each element, using the element formatter it fetches from the
                        // resolver in the serializer options.
                        case 0: return new global::MessagePack.Formatters.ArrayFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DisplayDto>();
                        case 1: return new global::MessagePack.Formatters.ArrayFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ScreenRegionDto>();
                        case 2: return new global::MessagePack.Formatters.ArrayFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.FileSystemEntryDto>();
                        case 3: return new global::MessagePack.Formatters.ArrayFormatter<global::System.Guid>();
                        // Cases 4 to 6 wrap nullable structs. A null value is written as nil, and
                        // a present value goes to the inner type's formatter from the options'
                        // resolver; when that resolver includes this one, HttpStatusCode? and
                        // HttpRequestError? reach cases 23 and 24.
                        case 4: return new global::MessagePack.Formatters.NullableFormatter<global::System.Collections.Immutable.ImmutableArray<global::System.Guid>>();
                        case 5: return new global::MessagePack.Formatters.NullableFormatter<global::System.Net.HttpStatusCode>();
                        case 6: return new global::MessagePack.Formatters.NullableFormatter<global::System.Net.Http.HttpRequestError>();
                        // Cases 7 to 10 cover one dictionary, two lists and one read-only list.
                        // Only these exact closed types reach these cases, so another element or
                        // key type needs its own table entry.
                        case 7: return new global::MessagePack.Formatters.DictionaryFormatter<string, string>();
                        case 8: return new global::MessagePack.Formatters.ListFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileEntryDto>();
                        case 9: return new global::MessagePack.Formatters.ListFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileGroupDto>();
                        case 10: return new global::MessagePack.Formatters.InterfaceReadOnlyListFormatter<global::ControlR.Libraries.Api.Contracts.Dtos.Devices.Drive>();
                        // This formatter lives in the MessagePack.ImmutableCollection namespace,
                        // which the core MessagePack package holds.
                        case 11: return new global::MessagePack.ImmutableCollection.ImmutableArrayFormatter<global::System.Guid>();
                        // Cases 12 to 25 build formatters nested in this resolver. The ones for
                        // System.IO.DriveType, System.Net.HttpStatusCode,
                        // System.Net.Http.HttpRequestError and
                        // System.Runtime.InteropServices.Architecture handle those framework
                        // enums; the rest follow the same naming for types in the contracts
                        // namespaces.
                        case 12: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSessionTypeFormatter();
                        case 13: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopClientPermissionScopeFormatter();
                        case 14: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoTypeFormatter();
                        case 15: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ImageFormatFormatter();
                        case 16: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Enums.DisplayLayoutCoordinateSpaceFormatter();
                        case 17: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Enums.KeyboardInputModeFormatter();
                        case 18: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Enums.MessageSeverityFormatter();
                        case 19: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Enums.PointerCursorFormatter();
                        case 20: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Enums.SystemPlatformFormatter();
                        case 21: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Enums.TerminalOutputKindFormatter();
                        case 22: return new global::MessagePack.GeneratedMessagePackResolver.System.IO.DriveTypeFormatter();
                        case 23: return new global::MessagePack.GeneratedMessagePackResolver.System.Net.HttpStatusCodeFormatter();
                        case 24: return new global::MessagePack.GeneratedMessagePackResolver.System.Net.Http.HttpRequestErrorFormatter();
                        case 25: return new global::MessagePack.GeneratedMessagePackResolver.System.Runtime.InteropServices.ArchitectureFormatter();
                        // Cases 26 to 109 build formatters nested in this resolver, one per
                        // contract type in the name. ApiResultFormatter and HubResultFormatter
                        // here are the non-generic classes; the generic forms of the same names
                        // are resolved in the open-type switch below.
                        case 26: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ApiResultFormatter();
                        case 27: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubResultFormatter();
                        case 28: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ProblemDetailsDtoFormatter();
                        case 29: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.Devices.DesktopSessionFormatter();
                        case 30: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.Devices.DriveFormatter();
                        case 31: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ChatMessageHubDtoFormatter();
                        case 32: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ChatResponseHubDtoFormatter();
                        case 33: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.CloseStreamingSessionRequestDtoFormatter();
                        case 34: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.CloseTerminalRequestDtoFormatter();
                        case 35: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DesktopPreviewRequestDtoFormatter();
                        case 36: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DeviceUpdateRequestDtoFormatter();
                        case 37: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DisplayBoundsDtoFormatter();
                        case 38: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.DisplayDtoFormatter();
                        case 39: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.FileUploadMetadataFormatter();
                        case 40: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.GetWindowsSessionsDtoFormatter();
                        case 41: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.InvokeCtrlAltDelRequestDtoFormatter();
                        case 42: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.PixelSizeDtoFormatter();
                        case 43: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.RefreshDeviceInfoRequestDtoFormatter();
                        case 44: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.ResetKeyboardStateDtoFormatter();
                        case 45: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TerminalInputDtoFormatter();
                        case 46: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TerminalOutputDtoFormatter();
                        case 47: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.TriggerAgentUpdateDtoFormatter();
                        case 48: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubDtos.WakeDeviceDtoFormatter();
                        case 49: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ChatMessageIpcDtoFormatter();
                        case 50: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ChatResponseIpcDtoFormatter();
                        case 51: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CheckOsPermissionsIpcDtoFormatter();
                        case 52: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CheckOsPermissionsResponseIpcDtoFormatter();
                        case 53: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.CloseChatSessionIpcDtoFormatter();
                        case 54: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopPreviewRequestIpcDtoFormatter();
                        case 55: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.DesktopPreviewResponseIpcDtoFormatter();
                        case 56: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.IpcClientCredentialsFormatter();
                        case 57: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.RemoteControlRequestIpcDtoFormatter();
                        case 58: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.RequestRemoteControlPermissionIpcDtoFormatter();
                        case 59: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.IpcDtos.ShutdownCommandDtoFormatter();
                        case 60: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.AckDtoFormatter();
                        case 61: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.BlockInputResultDtoFormatter();
                        case 62: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.CaptureMetricsDtoFormatter();
                        case 63: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ChangeDisplaysDtoFormatter();
                        case 64: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ClipboardTextDtoFormatter();
                        case 65: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.CursorChangedDtoFormatter();
                        case 66: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DesktopChangedDtoFormatter();
                        case 67: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DisplayDataDtoFormatter();
                        case 68: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.DtoWrapperFormatter();
                        case 69: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.KeyEventDtoFormatter();
                        case 70: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.KeyEventModifiersDtoFormatter();
                        case 71: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MouseButtonEventDtoFormatter();
                        case 72: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MouseClickDtoFormatter();
                        case 73: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.MovePointerDtoFormatter();
                        case 74: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.PrivacyScreenResultDtoFormatter();
                        case 75: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RemoteControlSessionErrorDtoFormatter();
                        case 76: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RemoteControlSessionRequestDtoFormatter();
                        case 77: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RequestClipboardTextDtoFormatter();
                        case 78: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.RequestKeyFrameDtoFormatter();
                        case 79: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ScreenRegionDtoFormatter();
                        case 80: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ScreenRegionsDtoFormatter();
                        case 81: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.SessionDisconnectRequestedDtoFormatter();
                        case 82: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ToastNotificationDtoFormatter();
                        case 83: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.ToggleBlockInputDtoFormatter();
                        case 84: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.TogglePrivacyScreenDtoFormatter();
                        case 85: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.TypeTextDtoFormatter();
                        case 86: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.UpdateCaptureSettingsDtoFormatter();
                        case 87: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.VideoStreamPacketDtoFormatter();
                        case 88: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.VncSessionRequestDtoFormatter();
                        case 89: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WheelScrollDtoFormatter();
                        case 90: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WindowsSessionEndingDtoFormatter();
                        case 91: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.RemoteControlDtos.WindowsSessionSwitchedDtoFormatter();
                        case 92: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.CreateDeviceRequestDtoFormatter();
                        case 93: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.DeviceResponseDtoFormatter();
                        case 94: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.EntityBaseRecordDtoFormatter();
                        case 95: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.FileSystemEntryDtoFormatter();
                        case 96: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetAspireUrlResponseDtoFormatter();
                        case 97: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetDirectoryContentsRequestDtoFormatter();
                        case 98: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetDirectoryContentsResponseDtoFormatter();
                        case 99: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetLogFilesResponseDtoFormatter();
                        case 100: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetRootDrivesRequestDtoFormatter();
                        case 101: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetRootDrivesResponseDtoFormatter();
                        case 102: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetSubdirectoriesRequestDtoFormatter();
                        case 103: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.GetSubdirectoriesResponseDtoFormatter();
                        case 104: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileEntryDtoFormatter();
                        case 105: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.LogFileGroupDtoFormatter();
                        case 106: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ServerStatsDtoFormatter();
                        case 107: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ValidateFilePathRequestDtoFormatter();
                        case 108: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ServerApi.ValidateFilePathResponseDtoFormatter();
                        case 109: return new global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.Ui.ToastInfoFormatter();
                        // Reached only when the closed table holds a key with no case. The method
                        // does not then try the open-generic table, because the else branch is
                        // skipped once the first lookup has succeeded.
                        default: return null;
                    }
                }
                else if (t.IsGenericType && openTypeLookup.TryGetValue(t.GetGenericTypeDefinition(), out key))
                {
                    // Reached only for generic types whose definition is in openTypeLookup.
                    // IsGenericType is checked first because GetGenericTypeDefinition throws
                    // InvalidOperationException on a non-generic type.
                    switch (key)
                    {
                        // Closes the open formatter over the requested type's own arguments. For a
                        // type whose generic definition is registered as key 0 and whose argument
                        // is X, MakeGenericType yields ApiResultFormatter<X>, and
                        // Activator.CreateInstance calls its public parameterless constructor.
                        // MakeGenericType throws ArgumentException if the argument count or the
                        // constraints don't fit.
                        case 0: return global::System.Activator.CreateInstance(typeof(global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.ApiResultFormatter<>).MakeGenericType(t.GenericTypeArguments));
                        // Same pattern for key 1. Reflection runs here only once per closed type,
                        // because the result is stored in FormatterCache<T>.
                        case 1: return global::System.Activator.CreateInstance(typeof(global::MessagePack.GeneratedMessagePackResolver.ControlR.Libraries.Api.Contracts.Dtos.HubResultFormatter<>).MakeGenericType(t.GenericTypeArguments));
                        // As with the closed-table default, an unknown key returns null.
                        default: return null;
                    }
                }

                // Non-generic types missing from closedTypeLookup, and generic types whose
                // definition is missing from openTypeLookup, end here with null, which
                // FormatterCache<T> then keeps as its answer for that type.
                return null;
            }
        }
    }
}

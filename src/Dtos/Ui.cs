/*
 * Declares ToastInfo, a message with a MessageSeverity written as 0 to 3.
 */
using ControlR.Libraries.Api.Contracts.Enums;
using MessagePack;

namespace ControlR.Libraries.Api.Contracts.Dtos.Ui;

[MessagePackObject(keyAsPropertyName: true)]
public record ToastInfo(string Message, MessageSeverity Severity);

/*
 * Declares the shared enums; each goes on the wire as its Int32 position, so only appending
 * members keeps existing values stable.
 */
namespace ControlR.Libraries.Api.Contracts.Enums;

public enum DisplayLayoutCoordinateSpace { Physical, Logical }

public enum KeyboardInputMode { Physical, Virtual }

public enum MessageSeverity { Information, Success, Warning, Error }

public enum PointerCursor { Default, Hand, Text }

public enum SystemPlatform { Unknown, Windows, Linux, MacOs }

public enum TerminalOutputKind { StandardOutput, StandardError }

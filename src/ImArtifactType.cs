/// <summary>
/// Lists the kinds of chat artifact, from messages and calls to URLs, with Other as catch-all.
/// </summary>
public enum ImArtifactType { Message, FileTransfer, Call, VoiceMail, PictureTransfer, Chat, Sms, GameInvitation, ContactListAction, Url, Other }

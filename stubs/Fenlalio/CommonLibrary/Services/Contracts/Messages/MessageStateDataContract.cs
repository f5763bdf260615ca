// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.Runtime.Serialization;

    /// <summary>The states of a message (the names its callers read).</summary>
    [DataContract]
    public enum MessageStateDataContract
    {
        [EnumMember]
        Draft,
        [EnumMember]
        Sent,
        [EnumMember]
        Read,
        [EnumMember]
        Readed,
        [EnumMember]
        Processed,
        [EnumMember]
        Closed,
        // A new message, as the paid documents widget names it: its own state there (its icon differs from a sent one's).
        [EnumMember]
        New_EntityState,
        // A message received and not read yet (the announcements widget's name of a sent one).
        New = Sent,
        // The paid documents widget's names of the other states.
        Draft_EntityState = Draft,
        Sent_EntityState = Sent,
        Read_EntityState = Read,
        // The supplier's messages widget's names of the same states.
        NEW = New_EntityState,
        DRAFT = Draft,
        SENT = Sent,
        READ = Read,
        // Part 024's errors and omissions widget's name of a draft.
        Drafts = Draft,
        // A message asking for a reply and an approved one (part 024's opportunity dossier work area's announcements and objections).
        [EnumMember]
        ReplyRequest = New_EntityState + 1,
        [EnumMember]
        Approved = New_EntityState + 2,
        // Its errors and omissions widget's name of a read message.
        Opened = Read,
        // Part 024's buyer dossier work area's names: a message received (sent to its reader), one answered, and one open and not
        // delegated (read).
        Received = Sent,
        [EnumMember]
        Answered = New_EntityState + 3,
        OpenNotDelegated = Read
    }
}

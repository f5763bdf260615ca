// Stand-in for the maker's framework: 
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum MailPriorityEnum
    {
        Normal = 0,
        Low = 1,
        High = 2,
    }
}

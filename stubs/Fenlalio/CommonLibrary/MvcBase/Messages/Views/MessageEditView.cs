// Stand-in for the maker's framework: the view of the message edit screen (it renders the elements its controller built).
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Views
{
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    public abstract class MessageEditView : MVCCommonViewPage<MessageEditModel>
    {
    }
}

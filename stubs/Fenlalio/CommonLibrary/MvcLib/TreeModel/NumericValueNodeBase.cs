// Stand-in for the maker's framework: a value node holding a number, whatever its number's type, as the screens name it to read
// the bounds its numeric box keeps the number within (part 024's amendment settings dialog: an SPGR item's total value).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public interface NumericValueNodeBase : INode
    {
        IValueWrapper MinValue { get; }

        IValueWrapper MaxValue { get; }
    }
}

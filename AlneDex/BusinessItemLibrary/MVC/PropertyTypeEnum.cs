// Stand-in for the product's own code (the business item library's MVC part, in no part): what a line property of a business item
// configuration holds; the members its callers in the build read. Part 011 holds the configuration schema's own under
// AlneDex.BusinessItemLibraryProperties, which AlneDex/ cannot reference (part 011 references it).
namespace AlneDex.BusinessItemLibrary.MVC
{
    public enum PropertyTypeEnum
    {
        OtherValue,
        Code,
        Description
    }
}

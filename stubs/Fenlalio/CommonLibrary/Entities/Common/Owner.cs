// Stand-in for the maker's framework: an owner of a stored document (a company or a user, by code).
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class Owner : BaseEntity
    {
        public string Code { get; set; }

        /// <summary>"Company" or "User".</summary>
        public string OwnerType { get; set; }
    }
}

// Stand-in for the product's own code: the data contract ISupportDataDataContract of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A support data entry of any kind: the data contract of each kind that the models adapter's dispatcher tells apart.</summary>
    public interface ISupportDataDataContract
    {
    }
}

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using PartnerCompanyModel = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModel;
using PartnerCompanyModelCollection = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelCollection;
using PartnerCompanyModelValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNode;
using PartnerCompanyModelValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNodeCollection;
using PartnerCompanyModelValueNodeCollectionValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNodeCollectionValueNode;
using PartnerCompanyModelValidator = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValidator;
using PartnerTypeEnumValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerTypeEnumValueNode;
using PartnerTypeEnumValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PartnerTypeEnumValueNodeCollection;
using PaymentConditionValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentConditionValueNode;
using PaymentConditionValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentConditionValueNodeCollection;
using PaymentFrequencyValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentFrequencyValueNode;
using PaymentFrequencyValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentFrequencyValueNodeCollection;
using PaymentMethodValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentMethodValueNode;
using PaymentMethodValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentMethodValueNodeCollection;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    //$CodeCoverageIgnoreStart
    [Serializable]
    public abstract class PartnerCompanyModelCollectionGenerated : NodeBase<PartnerCompanyModel>
    { 
    }
    
    //$CodeCoverageIgnoreEnd
}

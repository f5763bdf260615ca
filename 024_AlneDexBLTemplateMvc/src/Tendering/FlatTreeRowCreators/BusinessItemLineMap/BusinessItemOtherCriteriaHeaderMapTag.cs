/*
 * Header row model for the other-criteria section, holding its question tags and a flag for
 * showing the trust row.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.DataSheetManager.DataSheet.RowCreatorsModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemOtherCriteriaHeaderMapTag : FlatTreeRowModelBase<DataSheetFlatTreeRowModel>
    {
        public override string Identifier
        {
            get {return "BusinessItemOtherCriteriaHeaderMapTag";}
            // Assignments are discarded, so the identifier is always the fixed header string.
            set { }
        }

        public List<BusinessItemQuestionMapTag> Children { get; set; }

        public bool DisplayFenlalioTrust { get; set; }
    }
}

// Stand-in for the product's own generated code (not in the first commit): the model of the DataSheetTest screen, with the members
// its generated controller and its data sheet include's model creator read (the data sheet, its type, the division being edited and
// the sheet's divisions, which the init answer fills and the include is given, and the key of the include's stored model), built as
// the part's other generated models are.
using System;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class DataSheetTestModel : MVCInstanceModelBase
    {
        private DataSheetTestInitActionEnum? _initAction;
        private DataSheetTestPerspectiveEnum? _enumCurrentPerspective;

        public DataSheetTestModel(DataSheetTestInitActionEnum? initAction, DataSheetTestPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeId = new NodeIdentifier
            {
                Name = "DataSheetTestModel",
                Owner = this
            };

            CurrentSheet = new IDataSheetModelValueNode();
            AddChildNode(CurrentSheet);
            DataSheetType = new DataSheetTypeValueNode();
            AddChildNode(DataSheetType);
            CurrentDivision = new BusinessItemOutlineContainerModelValueNode();
            AddChildNode(CurrentDivision);
            Divisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(Divisions);
            DataSheetModelKey = new StringValueNode();
            AddChildNode(DataSheetModelKey);
        }

        public DataSheetTestInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = DataSheetTestInitActionEnum.Edit;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public DataSheetTestPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return DataSheetTestPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        public virtual IDataSheetModelValueNode CurrentSheet { get; protected set; }

        public virtual DataSheetTypeValueNode DataSheetType { get; protected set; }

        public virtual BusinessItemOutlineContainerModelValueNode CurrentDivision { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode Divisions { get; protected set; }

        // The key of the data sheet include's model, which the include's model creator stores to reopen it on later requests.
        public virtual StringValueNode DataSheetModelKey { get; protected set; }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || CurrentSheet.IsDirty || DataSheetType.IsDirty || CurrentDivision.IsDirty || Divisions.IsDirty
                    || DataSheetModelKey.IsDirty;
            }
        }
    }
}

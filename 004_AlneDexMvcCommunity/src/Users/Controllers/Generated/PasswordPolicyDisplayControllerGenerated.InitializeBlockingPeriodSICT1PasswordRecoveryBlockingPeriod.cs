/*
 * Builds, on demand, the part of the password policy display's element tree that shows the
 * recovery blocking period: an inner table with one row of two cells. The first cell holds an
 * integer numeric box bound to the current policy's RecoveryTimeBlocked value, and the second
 * holds whatever InitializePasswordRecoveryBlockingPeriodTypeElement leaves in
 * _selPasswordRecoveryBlockingPeriodType. Each initializer does work only while its field is null.
 * It creates its element with this controller and its parent, calls the initializer one level
 * down, then adds that child to its own collection. Each parent field is assigned before its
 * children are built, so every child's ParentElement refers to an existing object.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AuxiliaryElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.UITable;
using Fenlalio.CommonLibrary.UITable;
using Fenlalio.CommonLibrary.MvcLib.UITable.UITableViewElementProducers;
using Fenlalio.CommonLibrary.DataModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Elements.CustomDisplayTemplate;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Elements;
using Fenlalio.CommonLibrary.MvcLib.Trees;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyDisplayModel>     {
        /// <summary>
        /// Entry point for this subtree. The new table's parent is read from the field ending in
        /// TdSIC5PasswordRecoveryBlockingPeriod, which this method does not create, so that field
        /// must be set first or ParentElement stays null.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodSICT1PasswordRecoveryBlockingPeriodElement()
        {
            // The null guard makes repeated calls do nothing, so the table and its row are built
            // once per controller instance and never added twice.
            if (_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriod == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriod = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2BLOCKINGPERIOD_tdSIC5PasswordRecoveryBlockingPeriod_tblSICT1PasswordRecoveryBlockingPeriod",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriod,
                };
                // The collection must exist before the Add below. Creating it inside the guard
                // keeps a rebuilt collection from wiping children that were already added.
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriod.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodSICT1PasswordRecoveryBlockingPeriodSICTR1PasswordRecoveryBlockingPeriodElement();
                // If the row field was already set, the initializer above skips its body and the
                // existing row is added here instead.
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriod.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod);
            }
        }
        /// <summary>
        /// Builds the single row and fills its Cells collection. The row must be built after the
        /// table field is assigned, because the row's ParentElement reads that field.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodSICT1PasswordRecoveryBlockingPeriodSICTR1PasswordRecoveryBlockingPeriodElement()
        {
            if (_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod == null)
            {
                // Ids follow the nesting path joined by underscores. This row's id is the table id
                // plus "_trSICTR1PasswordRecoveryBlockingPeriod", and each cell id below adds one
                // more "_td…" segment.
                this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2BLOCKINGPERIOD_tdSIC5PasswordRecoveryBlockingPeriod_tblSICT1PasswordRecoveryBlockingPeriod_trSICTR1PasswordRecoveryBlockingPeriod",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriod,
                };
                // Cells is created before either cell is built so both Add calls have a target.
                this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod.Cells = new MVCViewTableCellCollection();
                // Cells are added in call order, so the numeric box cell becomes the first entry
                // in Cells and the second cell follows it.
                InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodSICT1PasswordRecoveryBlockingPeriodSICTR1PasswordRecoveryBlockingPeriodSICTC1PasswordRecoveryBlockingPeriodElement();
                this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC1PasswordRecoveryBlockingPeriod);
                InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodSICT1PasswordRecoveryBlockingPeriodSICTR1PasswordRecoveryBlockingPeriodSICTC2PasswordRecoveryBlockingPeriodElement();
                this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC2PasswordRecoveryBlockingPeriod);
            }
        }
        /// <summary>
        /// Builds the first cell, then places the numeric box inside it. The box takes its
        /// ParentElement from this cell's field, so the field is assigned before
        /// InitializePasswordRecoveryBlockingPeriodElement runs.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodSICT1PasswordRecoveryBlockingPeriodSICTR1PasswordRecoveryBlockingPeriodSICTC1PasswordRecoveryBlockingPeriodElement()
        {
            if (_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC1PasswordRecoveryBlockingPeriod == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC1PasswordRecoveryBlockingPeriod = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2BLOCKINGPERIOD_tdSIC5PasswordRecoveryBlockingPeriod_tblSICT1PasswordRecoveryBlockingPeriod_trSICTR1PasswordRecoveryBlockingPeriod_tdSICTC1PasswordRecoveryBlockingPeriod",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod,
                };
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC1PasswordRecoveryBlockingPeriod.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePasswordRecoveryBlockingPeriodElement();
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC1PasswordRecoveryBlockingPeriod.ChildElements.Add(this._nbxPasswordRecoveryBlockingPeriod);
            }
        }
        /// <summary>
        /// Creates the numeric box for the blocking period and copies its value and bounds from the
        /// model's CurrentPasswordPolicy.Value.RecoveryTimeBlocked.
        /// </summary>
        public virtual void InitializePasswordRecoveryBlockingPeriodElement()
        {
            if (this._nbxPasswordRecoveryBlockingPeriod == null)
            {
                // One wrapper instance is shared by HelpText and Title below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultTextTaggedString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor key is the box's own code. The label's code ending in
                // lblPasswordRecoveryBlockingPeriodLabelGen is used separately as the node's
                // SentenceCode further down.
                this._nbxPasswordRecoveryBlockingPeriod = new MvcViewNumericBox("Community.Users.PasswordPolicyDisplay.nbxPasswordRecoveryBlockingPeriod")
                {
                    Controller = this,
                    Id = "nbxPasswordRecoveryBlockingPeriod",
                    Name = "PasswordRecoveryBlockingPeriod",
                    ValueNode = () =>
                    {
                        // The lambda rereads the model each time it is invoked. If
                        // RecoveryTimeBlocked is replaced after construction, ValueNode returns
                        // the new object while Value keeps the one assigned below.
                        return base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked;
                    },
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC1PasswordRecoveryBlockingPeriod,
                    HelpText = defaultTextTaggedString,
                    Title = defaultTextTaggedString,
                };
                // The label field is read at this moment, so the link is set only if the label
                // element was initialized before this method runs.
                this._nbxPasswordRecoveryBlockingPeriod.AssociatedLabel = _lblPasswordRecoveryBlockingPeriodLabelGen;
                // The Integer mask limits the box to whole numbers.
                this._nbxPasswordRecoveryBlockingPeriod.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                // Value is assigned once, at construction. Later changes are seen only through
                // ValueNode.
                this._nbxPasswordRecoveryBlockingPeriod.Value = base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked;
                // The minimum is copied only when RecoveryTimeBlocked exists and its MinValue is
                // non-null with a value. Otherwise the box's MinValue is left unchanged. For
                // example, a MinValue of 1 makes the box's MinValue 1, and a MinValue without a
                // value leaves the box untouched.
                if (base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked != null && base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MinValue != null && base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MinValue.HasValue)
                {
                    _nbxPasswordRecoveryBlockingPeriod.MinValue = base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MinValue;
                }
                // The maximum follows the same rule independently, so a policy can set one bound
                // without the other.
                if (base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked != null && base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MaxValue != null && base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MaxValue.HasValue)
                {
                    _nbxPasswordRecoveryBlockingPeriod.MaxValue = base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MaxValue;
                }
                // A node identifier is attached only when the policy has a value,
                // RecoveryTimeBlocked is non-null and that field is enabled. A disabled field
                // keeps whatever NodeId it already had.
                if (base.Model.CurrentPasswordPolicy.HasValue && base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked != null && base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.IsEnabled)
                {
                    // The identifier wraps the model field itself and names it after the box's Id.
                    // It carries the visible label text and the label's sentence code, so the node
                    // can be matched back to this box.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked)
                    {
                        Name = "nbxPasswordRecoveryBlockingPeriod",
                        Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Blocking period:"),
                        SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblPasswordRecoveryBlockingPeriodLabelGen"),
                    };
                    // Assigning NodeId alters the model object, not the view element, so every
                    // later reader of RecoveryTimeBlocked sees this identifier.
                    base.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.NodeId = nodeID;
                }
            }
        }
        /// <summary>
        /// Builds the second cell of the row and puts the element from
        /// InitializePasswordRecoveryBlockingPeriodTypeElement in it, following the same guard and
        /// parent order as the first cell.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodSICT1PasswordRecoveryBlockingPeriodSICTR1PasswordRecoveryBlockingPeriodSICTC2PasswordRecoveryBlockingPeriodElement()
        {
            if (_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC2PasswordRecoveryBlockingPeriod == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC2PasswordRecoveryBlockingPeriod = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2BLOCKINGPERIOD_tdSIC5PasswordRecoveryBlockingPeriod_tblSICT1PasswordRecoveryBlockingPeriod_trSICTR1PasswordRecoveryBlockingPeriod_tdSICTC2PasswordRecoveryBlockingPeriod",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod,
                };
                // The child collection exists before the Add, and the child initializer runs after
                // this cell's field is assigned, so it can use this cell as its parent.
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC2PasswordRecoveryBlockingPeriod.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePasswordRecoveryBlockingPeriodTypeElement();
                // The field is read after its initializer returns, so the cell holds whichever
                // instance that call left in _selPasswordRecoveryBlockingPeriodType.
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC2PasswordRecoveryBlockingPeriod.ChildElements.Add(this._selPasswordRecoveryBlockingPeriodType);
            }
        }
    }
}

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This controller is generated. Please do not edit this code.
    /// </summary>
    public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserDisplayModel>
    {
        
        /// <summary>
        /// Initialize the divAUCA_tblAUCAT_trAUCATTR1_tdAUCATTR1C1_brkSpacer2 element method
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR1AUCATTR1C1Spacer2Element()
        {
            if ((_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2 == null))
            {
                this._divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divAUCA_tblAUCAT_trAUCATTR1_tdAUCATTR1C1_brkSpacer2",
                    ParentElement = this._divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1,
                };
            }
        }
        
        /// <summary>
        /// Initialize the divAUCA_tblAUCAT_trAUCATTR2 element method
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR2Element()
        {
            if ((_divAUCATblAUCATTrAUCATTR2 == null))
            {
                this._divAUCATblAUCATTrAUCATTR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divAUCA_tblAUCAT_trAUCATTR2",
                    ParentElement = this._divAUCATblAUCAT,
                };
                this._divAUCATblAUCATTrAUCATTR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAUCAAUCATAUCATTR2AUCATTR1C1Element();
                this._divAUCATblAUCATTrAUCATTR2.Cells.Add(this._divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1);
            }
        }
        
        /// <summary>
        /// Initialize the divAUCA_tblAUCAT_trAUCATTR2_tdAUCATTR1C1 element method
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR2AUCATTR1C1Element()
        {
            if ((_divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1 == null))
            {
                this._divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divAUCA_tblAUCAT_trAUCATTR2_tdAUCATTR1C1",
                    ParentElement = this._divAUCATblAUCATTrAUCATTR2,
                    ColumnSpan = new IntValueWrapper(2),
                };
                this._divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCompaniesElement();
                this._divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1.ChildElements.Add(this._grdCompanies);
                this._divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Initialize the grdCompanies element method
        /// </summary>
        public virtual void InitializeCompaniesElement()
        {
            if ((_grdCompanies == null))
            {
                var title = new StringValueWrapper("");
                this._grdCompanies = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Users.MembershipAdministrativeUserDisplay.grdCompanies")
                {
                    Controller = this,
                    Id = "grdCompanies",
                    ValueNode = () => base.Model.MembershipCompanies,
                    ParentElement = this._divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1,
                    HelpText = title,
                    Title = title,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thCompanyName_MvcViewGridHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null)
                {
                    Id = "grdCompanies_thCompanyName",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                };
                this._grdCompanies.HeaderColumns.Add(thCompanyName_MvcViewGridHeaderColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thCompanyDetail_MvcViewGridHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null)
                {
                    Id = "grdCompanies_thCompanyDetail",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                };
                this._grdCompanies.HeaderColumns.Add(thCompanyDetail_MvcViewGridHeaderColumn);
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode> createMethod = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode>((int rowIdxCompanies, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item) =>
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow gridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdCompanies, rowIdxCompanies, null)
                    {
                        Controller = this,
                    };
                    gridRow.IsVisible = this._grdCompanies.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null)
                    {
                        Id = "grdCompaniestd_thCompanyName",
                        HeaderId = "grdCompanies_thCompanyName",
                    };
                    gridRow.Columns.Add(gridColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan companyNameSpan = this.InitializeCompaniesCompanyNameCompanyNameSpanElement(gridColumn, item, rowIdxCompanies);
                    gridColumn.Elements.Add(companyNameSpan);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridColumn2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null)
                    {
                        Id = "grdCompaniestd_thCompanyDetail",
                        HeaderId = "grdCompanies_thCompanyDetail",
                    };
                    gridRow.Columns.Add(gridColumn2);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink companyDetailLinkP3Gen = this.InitializeCompanyDetailLinkP3GenElement(gridColumn2, item, rowIdxCompanies);
                    gridColumn2.Elements.Add(companyDetailLinkP3Gen);
                    return gridRow;
                }
                );
                this._grdCompanies.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyModel>(base.Model.MembershipCompanies, createMethod);
                if ((!object.ReferenceEquals(base.Model.MembershipCompanies, null)
                            && base.Model.MembershipCompanies.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier parentIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.MembershipCompanies);
                    parentIdentifier.Name = "grdCompanies";
                    base.Model.MembershipCompanies.NodeId = parentIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initialize the thCompanyName_grdCompaniestd_thCompanyName_Companystd_thCompanyName_CompanyNameSpan element method
        /// </summary>
        ///<param name="companyNameColumn">The parent element</param>
        /// <param name="rowIdxCompanies">The row index</param>
        /// <param name="item">The current grid model</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompaniesCompanyNameCompanyNameSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyNameColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxCompanies)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan companyNameSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("grdCompanies_tdCompanyName_spnCompanyNameSpan_{0}", rowIdxCompanies),
                ParentElement = companyNameColumn,
            };
            companyNameSpan.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            if ((companyNameSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(companyNameSpan.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> param in stringFormat.Values)
                {
                    arguments.Add(new b<string, string>(string.Empty, (param.HasValue ? param.Value : string.Empty)));
                }
                companyNameSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            return companyNameSpan;
        }
        
        /// <summary>
        /// Initialize the lnkCompanyDetailLinkP3Gen_Companytd_thCompanyDetail element method
        /// </summary>
        ///<param name="companyDetailColumn">The parent element</param>
        /// <param name="rowIdxCompanies">The row index</param>
        /// <param name="item">The current grid model</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeCompanyDetailLinkP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyDetailColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxCompanies)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper detailLinkLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink companyDetailLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.MembershipAdministrativeUserDisplay.lnkCompanyDetailLinkP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkCompanyDetailLinkP3Gen_{0}", rowIdxCompanies),
                ParentElement = companyDetailColumn,
                HelpText = detailLinkLabel,
                Title = detailLinkLabel,
                Text = detailLinkLabel,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            if ((companyDetailLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(companyDetailLinkP3Gen.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> param in stringFormat.Values)
                {
                    arguments.Add(new b<string, string>(string.Empty, (param.HasValue ? param.Value : string.Empty)));
                }
                companyDetailLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            companyDetailLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = "CompanyProfiles",
                ControllerName = "DynamicMyCompanyProfile",
                ActionName = "ViewProfile",
                ReleaseName = "Directory",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "companyCode",
                                Value = item.Value.Code,
                            }}),
            });
            this.GetServiceActionConfiguration(new string[] {
                        "DynamicMyCompanyProfile.ViewProfile"}, companyDetailLinkP3Gen);
            return companyDetailLinkP3Gen;
        }
        
        /// <summary>
        /// Initialize the tdcell1234_fdsAccessLevelFieldSet element method
        /// </summary>
        public virtual void Initializecell1234AccessLevelFieldSetElement()
        {
            if ((_tdcell1234FdsAccessLevelFieldSet == null))
            {
                this._tdcell1234FdsAccessLevelFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsAccessLevelFieldSet",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.IsAdministrator.Value.Value),
                    ParentElement = this._tdcell1234,
                    SentenceCode = "Community.Users.MembershipAdministrativeUserDisplay.swAccessLevel",
                };
        this._tdcell1234FdsAccessLevelFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Level in Admin Mode");            this._tdcell1234FdsAccessLevelFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.Initializecell1234AccessLevelFieldSetAccessLevelTableElement();
                this._tdcell1234FdsAccessLevelFieldSet.ChildElements.Add(this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable);
            }
        }
        
        /// <summary>
        /// Initialize the tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable element method
        /// </summary>
        public virtual void Initializecell1234AccessLevelFieldSetAccessLevelTableElement()
        {
            if ((_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable == null))
            {
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable",
                    CssClass = "Form",
                    ParentElement = this._tdcell1234FdsAccessLevelFieldSet,
                };
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.Initializecell1234AccessLevelFieldSetAccessLevelTableRow0Element();
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable.ChildElements.Add(this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0);
            }
        }
        
        /// <summary>
        /// Initialize the tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable_trRow0 element method
        /// </summary>
        public virtual void Initializecell1234AccessLevelFieldSetAccessLevelTableRow0Element()
        {
            if ((_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0 == null))
            {
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable_trRow0",
                    ParentElement = this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable,
                };
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.Initializecell1234AccessLevelFieldSetAccessLevelTableRow0Cell1Element();
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0.Cells.Add(this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Initialize the tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable_trRow0_tdCell1 element method
        /// </summary>
        public virtual void Initializecell1234AccessLevelFieldSetAccessLevelTableRow0Cell1Element()
        {
            if ((_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1 == null))
            {
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable_trRow0_tdCell1",
                    ParentElement = this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0,
                    ColumnSpan = new IntValueWrapper(3),
                };
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAUALElement();
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1.ChildElements.Add(this._divAUAL);
                this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Initialize the divAUAL element method
        /// </summary>
        public virtual void InitializeAUALElement()
        {
            if ((_divAUAL == null))
            {
                this._divAUAL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divAUAL",
                    ParentElement = this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1,
                };
                this._divAUAL.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAUALAUALTElement();
                this._divAUAL.ChildElements.Add(this._divAUALTblAUALT);
            }
        }
    }
}

#region

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Ajax;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.MvcBase.Winforms;
using Fenlalio.CommonLibrary.Classes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DbAccess;
using Fenlalio.CommonLibrary.EnterpriseServices.AuthorizationService;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaData;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.ScreenElementMetaModels;
using Fenlalio.CommonLibrary.MetaModels.ScreenMetaModels;
using Fenlalio.CommonLibrary.MvcBase.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlTable;
using Fenlalio.CommonLibrary.MvcLib.HtmlTable.SortableCalendar;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementProcessing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElementHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableMetaModelHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels.GridClasses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels.ScreenMetaModels;
using Fenlalio.CommonLibrary.PersistentModels;
using Fenlalio.CommonLibrary.ReferenceDataAccess;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Security.Encryption;
using Fenlalio.CommonLibrary.Services.Security.SAML;
using AlneDex.CertificateValidator.Client;
using AlneDex.CertificateValidator.Client.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <class>PasswordPolicyEditControllerGenerated</class>
	public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel>
	{
        #region Public Methods and Operators

        /// <summary>
        ///     Initializes MainR
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRElement()
        {
            if (_frmMainFormTblMainTableTrMainR == null)
            {
                _frmMainFormTblMainTableTrMainR = new MVCViewTableRow
                                                  {
													  Controller = this,
													  Id = "frmMainForm_tblMainTable_trMainR",
													  ParentElement = _frmMainFormTblMainTable
												  };
			    _frmMainFormTblMainTableTrMainR.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableMainRMainCElement();
                _frmMainFormTblMainTableTrMainR.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainC);
            }
        }

        /// <summary>
        ///     Initializes MainC
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCElement()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainC == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainC = new MVCViewTableCell
                                                         {
													         Controller = this,
													         Id = "frmMainForm_tblMainTable_trMainR_tdMainC",
													         ParentElement = _frmMainFormTblMainTableTrMainR,
															 ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(3)
													     };
			    _frmMainFormTblMainTableTrMainRTdMainC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableMainRMainCContentTElement();
                _frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentT);

		        _frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(3);
			}
        }

        /// <summary>
        ///     Initializes ContentT
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTElement()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentT == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT = new MVCViewTable
                                                                    {
													                    Controller = this,
													                    Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT",
													                    CssClass = "Form",
													                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainC
												                    };
			    _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableMainRMainCContentTCTR1Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
                InitializeMainFormMainTableMainRMainCContentTCTR2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);
                InitializeMainFormMainTableMainRMainCContentTCTR3Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3);
			}
        }

        /// <summary>
        ///     Initializes CTR1
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new MVCViewTableRow
                                                                          {
													                          Controller = this,
													                          Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1",
													                          ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT
												                          };
			    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
            }
        }

        /// <summary>
        ///     Initializes CTC1
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new MVCViewTableCell
                                                                                {
													                                Controller = this,
													                                Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1",
													                                ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1
												                                };
			    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePIFSP2GenElement();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(_fdsPIFSP2Gen);
            }
        }

        /// <summary>
        ///     Initializes PIFSP2Gen
        /// </summary>
        public virtual void InitializePIFSP2GenElement()
        {
            if (_fdsPIFSP2Gen == null)
            {
                var helpTextsd8l1c = new StringValueWrapper("Policy Information");

			    _fdsPIFSP2Gen = new MVCViewFieldSet("Community.Users.PasswordPolicyEdit.fdsPIFSP2Gen")
							    {
								    Controller = this,
								    Id = "fdsPIFSP2Gen",
								    ParentElement =
									    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1,
								    HelpText = helpTextsd8l1c,
									Title = helpTextsd8l1c,
								    Legend = helpTextsd8l1c,
									SentenceCode = "Community.Users.PasswordPolicyEdit.fdsPIFSP2Gen.ScreenElementHelpText"
							    };
			    _fdsPIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePIFSP2GenPITElement();
			    _fdsPIFSP2Gen.ChildElements.Add(_fdsPIFSP2GenTblPIT);
            }
        }

        /// <summary>
        ///     Initializes PIT
        /// </summary>
        public virtual void InitializePIFSP2GenPITElement()
        {
            if (_fdsPIFSP2GenTblPIT == null)
            {
                _fdsPIFSP2GenTblPIT = new MVCViewTable
                                      {
										  Controller = this,
										  Id = "fdsPIFSP2Gen_tblPIT",
										  CssClass = "Form",
										  ParentElement = _fdsPIFSP2Gen
									  };
			    _fdsPIFSP2GenTblPIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePIFSP2GenPITPIR1Element();
                _fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR1);
            }
        }

        /// <summary>
        ///     Initializes PIR1
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR1 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1 = new MVCViewTableRow
                                            {
                                                          Controller = this,
                                                          Id = "fdsPIFSP2Gen_tblPIT_trPIR1",
                                                          ParentElement = _fdsPIFSP2GenTblPIT
                                                      };
			    _fdsPIFSP2GenTblPITTrPIR1.Cells = new MVCViewTableCellCollection();
                InitializePIFSP2GenPITPIR1PIC1Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC1);
                InitializePIFSP2GenPITPIR1PIC2Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC2);
                InitializePIFSP2GenPITPIR1PIC3Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC3);
            }
        }

        /// <summary>
        ///     Initializes PIC1
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC1Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR1TdPIC1 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = new MVCViewTableCell
                                                  {
													Controller = this,
													Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC1",
													CssClass = "Label",
													ParentElement = _fdsPIFSP2GenTblPITTrPIR1
												                  };
				_fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePolicyNameGenElement();
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements.Add(_lblPolicyNameGen);
            }
        }

        /// <summary>
        ///     Initializes PolicyNameGen
        /// </summary>
        public virtual void InitializePolicyNameGenElement()
        {
            if (_lblPolicyNameGen == null)
            {
                var helpText22j2o = new StringValueWrapper("Policy Name:");

				_lblPolicyNameGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblPolicyNameGen")
								    {
									    Controller = this,
									    Id = "lblPolicyNameGen",
									    ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC1,
									    HelpText = helpText22j2o,
									    Title = helpText22j2o,
									    Text = helpText22j2o,
									    AssociatedElementId = "txtPolicyName"
								    };
			    if (_lblPolicyNameGen.Text is StringFormatValueWrapper)
			    {
				    var jsonList = new List<object>();
				    var value = _lblPolicyNameGen.Text as StringFormatValueWrapper;
				    foreach (var valueWrapper in value.Values)
				    {
					    jsonList.Add(new
					    {
						    optionId = String.Empty,
						    optionText = valueWrapper.HasValue
										    ? valueWrapper.Value
										    : String.Empty
					    });
				    }

				    _lblPolicyNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
			    }
            }
        }

        /// <summary>
        ///     Initializes PIC2
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC2Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR1TdPIC2 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = new MVCViewTableCell
                                                  {
													Controller = this,
													Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2",
													CssClass = "Field",
													ParentElement = _fdsPIFSP2GenTblPITTrPIR1
												  };
				_fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePolicyNameElement();
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements.Add(_txtPolicyName);
            }
        }

        /// <summary>
        ///     Initializes PolicyName
        /// </summary>
        public virtual void InitializePolicyNameElement()
        {
            if (_txtPolicyName == null)
            {
                var helpTexta2449 = new StringValueWrapper(@"");

				_txtPolicyName = new MVCViewTextBox("Community.Users.PasswordPolicyEdit.txtPolicyName")
							     {
								     Controller = this,
								     Id = "txtPolicyName",
								     Name = "PolicyName",
								     ValueNode = () => Model.CurrentPasswordPolicy.Value.Name,
								     CssClass = "MVCViewTextBox",
								     Width = new System.Web.UI.WebControls.Unit("250px"),
								     ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC2,
								     HelpText = helpTexta2449,
								     Title = helpTexta2449,
									 Value = Model.CurrentPasswordPolicy.Value.Name,
									 MaxLength = 100
							     };

	            _txtPolicyName.AssociatedLabel = _lblPolicyNameGen;

				if (Model.CurrentPasswordPolicy.HasValue &&
					Model.CurrentPasswordPolicy.Value.Name != null &&
					Model.CurrentPasswordPolicy.Value.Name.IsEnabled)
				{
					var currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.Name);
					currentNodeIdentifier.Name = "txtPolicyName";
					currentNodeIdentifier.Label = new StringValueWrapper("Policy Name:");
					currentNodeIdentifier.SentenceCode =
					new StringValueWrapper("Community.Users.PasswordPolicyEdit.lblPolicyNameGen");
					Model.CurrentPasswordPolicy.Value.Name.NodeId = currentNodeIdentifier;
				}
            }
        }

        /// <summary>
        ///     Initializes PIC3
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC3Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR1TdPIC3 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1TdPIC3 = new MVCViewTableCell
                                                  {
													Controller = this,
													Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC3",
													CssClass = "Validation",
													ParentElement = _fdsPIFSP2GenTblPITTrPIR1
												  };
            }
        }

        /// <summary>
        ///     Initializes CTR2
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new MVCViewTableRow
                                                                          {
													                          Controller = this,
													                          Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2",
													                          ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT
												                          };
			    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);
            }
        }

        /// <summary>
        ///     Initializes CTC2
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new MVCViewTableCell
                                                                                {
													                                Controller = this,
													                                Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2",
													                                ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2
												                                };
			    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSIFSP2GenElement();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(_fdsSIFSP2Gen);
            }
        }
        #endregion
    }
}

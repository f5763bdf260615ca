/*
 * Community version of the common-library global search controller. It supplies community
 * resolvers for detail and management lookups. Its model initialisation calls the community
 * Globalsearch service and copies the returned system objects into the model as key/value nodes.
 * It then fills and checks query parameters to decide whether to run an initial search, and passes
 * the service response, converted to the common-library message type, to FillModel. It also turns
 * result links for user-access entities into popup triggers in place of plain hyperlinks.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Screen.Models;
using Fenlalio.CommonLibrary.MvcBase.Screen;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.RequestCallers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Globalsearch;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Globalsearch.Controllers
{
    /// <summary>
    /// Class GlobalSearchController.
    /// </summary>
    public class GlobalSearchController : Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.GlobalSearchController
    {
        /// <summary>
        /// Creates the nie detail resolver.
        /// </summary>
        /// <returns>INIEDetailResolver.</returns>
        protected override Fenlalio.CommonLibrary.MvcBase.Helpers.INIEDetailResolver CreateNIEDetailResolver()
        {
            // Factory override: each call returns a new community detail resolver in place of the
            // base one.
            return new AlneDex.Mvc.Community.Helpers.CommunityNIEDetailResolver();
        }


        /// <summary>
        /// Creates the nie management resolver.
        /// </summary>
        /// <returns>INIEManagementResolver.</returns>
        protected override Fenlalio.CommonLibrary.MvcBase.Helpers.INIEManagementResolver CreateNIEManagementResolver()
        {
            // Same pattern for the management resolver, with a new instance on each call.
            return new AlneDex.Mvc.Community.Helpers.CommunityNIEManagementResolver();
        }

        /// <summary>
        /// Inits the model internal.
        /// </summary>
        protected override void InitModelInternal()
        {
            // Declared outside the using block because the response is still needed after the
            // service client is disposed, for the final Transform and FillModel.
            AlneDex.Services.Community.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage l_respMsg = null;
            // Starts empty and is filled later by FillQueryParameters; the service request built
            // below does not use it.
            GlobalSearchParametersDataContract l_parameters = null;

            //===============================
            // Step 1
            //===============================
            if (!AvoidCallingInitTransaction)
            {
                //===============================
                // Step 2
                //===============================
                using (AlneDex.Services.Community.Contracts.Globalsearch.GlobalsearchServiceClient l_serviceClient = new AlneDex.Services.Community.Contracts.Globalsearch.GlobalsearchServiceClient())
                {
                    //===============================
                    // Step 3: Prepare Request
                    //===============================
                    var l_reqMsg = new AlneDex.Services.Community.Contracts.Globalsearch.InitGlobalSearchModelRequestMessage(CurrentUserContext);
                    l_reqMsg.ControllerScreenCode = this.ScreenCode;

                    //=================================
                    // Step 4: Prepare Parameters
                    //=================================
                    l_parameters = new GlobalSearchParametersDataContract();

                    //===============================
                    // Step 5: Call Service
                    //===============================
                    l_respMsg = l_serviceClient.InitGlobalSearchModel(l_reqMsg);


                    //===============================
                    // Step 6: Process Service Result
                    // Step 7: Fill Model
                    // Step 8: Find Orphan
                    //===============================
                    if (l_respMsg.SystemObjects != null && l_respMsg.SystemObjects != null && l_respMsg.SystemObjects.Items.Count > 0)
                    {
                        // The model's tree is replaced only when the service returned at least one
                        // system object; with a null list or zero items, the model keeps whatever
                        // SystemObjects value it already had.
                        Model.SystemObjects.Value = new NodeBase<KeyValuePairModelValueNode>();

                        // Nodes are gathered in a temporary tree and then added to the model in a
                        // single AddRange call after the loop.
                        NodeBase<KeyValuePairModelValueNode> l_tempSysObjkeyList = new NodeBase<KeyValuePairModelValueNode>();
                        KeyValuePairModelValueNode l_KVTemp;

                        // Each returned pair yields one child node.
                        foreach (KeyValuePairDataContract l_kv in l_respMsg.SystemObjects.Items)
                        {
                            l_KVTemp = new KeyValuePairModelValueNode();
                            // A fresh KeyValuePairModel is created for every node; its Key and
                            // Value are wrappers whose own Value properties the next two lines
                            // set.
                            l_KVTemp.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel();
                            l_KVTemp.Value.Key.Value = l_kv.Key;
                            l_KVTemp.Value.Value.Value = l_kv.Value;
                            l_tempSysObjkeyList.AddChildNode(l_KVTemp);
                        }

                        Model.SystemObjects.Value.AddRange(l_tempSysObjkeyList);
                    }


                    //=================================
                    // Step 9: Fill Query Parameters
                    //=================================
                    FillQueryParameters(l_parameters);


                    //=================================
                    // Step 10: Update Context text
                    //=================================
                    UpdateContextText(l_parameters);


                    //=================================
                    // Step 11: Perform Search
                    //=================================
                    if (!GlobalSearchHelper.EmptyParameters(l_parameters))
                    {
                        // Runs only when GlobalSearchHelper.EmptyParameters reports that
                        // FillQueryParameters produced non-empty parameters, so with no query
                        // parameters no initial search is made. False is passed to PerformSearch.
                        PerformSearch(false);
                    }

                    //===============================
                    //Step 13: Transform RespMsg
                    //===============================
                }
                
                // Runs after the client has been disposed. Transform converts the community
                // response to the common-library message type that FillModel takes. When
                // AvoidCallingInitTransaction is set, none of this branch runs, FillModel
                // included.
                this.FillModel(Transform(l_respMsg));

            }
        }

        /// <summary>
        /// Transforms the specified p_resp.
        /// </summary>
        /// <param name="p_resp">The p_resp.</param>
        /// <returns>InitGlobalSearchModelResponseMessage.</returns>
        private Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage Transform(AlneDex.Services.Community.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage p_resp)
        {
            // Builds the common-library message from the community response.
            Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage l_resp = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage();


            if (p_resp != null)
            {
                // Plain reference assignment: the new message shares the same list objects as the
                // service response and does not hold copies.
                l_resp.SystemObjects = p_resp.SystemObjects;
                l_resp.ExtraFolders = p_resp.ExtraFolders;
            }
            else
            {
                // Without a response, empty lists are supplied so the caller receives non-null
                // SystemObjects and ExtraFolders.
                l_resp.SystemObjects = new CustomListDataContract<KeyValuePairDataContract>();
                l_resp.ExtraFolders = new CustomListDataContract<FolderDataContract>();
            }

            return l_resp;

        }




        /// <summary>
        /// Initializes the detail1 p3 gen element.
        /// </summary>
        /// <param name="detailColumn">The detail column.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxMatchingResults">The row idx matching results.</param>
        /// <returns>MVCViewLink.</returns>
        public override MVCViewLink InitializeDetail1P3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColumn, GlobalSearchResultItemModelValueNode item, int rowIdxMatchingResults)
        {
            //===============================
            // Step 1
            //===============================
            MVCViewLink l_el = base.InitializeDetail1P3GenElement(detailColumn, item, rowIdxMatchingResults);

            //===============================
            //Step 2
            //===============================
            if (item.Value.NieClassName.Value == "AlneDex.Entities.Community.Users.UserAccess")
            {
                // Reached only for results whose NieClassName equals the user-access class name
                // exactly, using C#'s ordinal, case-sensitive string comparison; other results
                // keep the link the base built. Clearing Href leaves the link without a navigation
                // target, so the click trigger added next does the work.
                l_el.Href = null;
                // Appended to any OnClick triggers the base link already carries, without
                // replacing them.
                l_el.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Users",
                    ControllerName = "UserAccessDetail",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // The result's NieId is passed as the id argument, so the detail
                                // action receives this result's identifier.
                                Name = "id",
                                Value = item.Value.NieId
                            }
                        }
                    )
                });
            }


            // The same object the base created, changed in place only for user-access results.
            return l_el;
        }
    }
}

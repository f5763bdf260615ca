/*
 * Converts between MVC models and service data contracts for four queries: an
 * email-by-company-code result set, location-search-by-address parameters, contacts-by-user-code
 * parameters and cipher-key-pair query parameters. The one-argument Transform overloads build a
 * contract from a model, and the list versions call them once per child node. The Transform(model,
 * dc) overloads go the other way: they fill the given model, or a new one when it is null, and set
 * each field's OriginalValue to its new Value. The node-list overloads merge incoming contracts
 * into a tree by InternalUID, calling the single-item overload to create or refresh each model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Contracts = AlneDex.Services.Community.Contracts;


namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns the model untouched, possibly null, when dc is null. Otherwise it creates a
        /// model if needed and overwrites every field, so the caller must not expect earlier values
        /// on those fields to survive.
        /// </summary>
        public static EmailGetCompanyEmailByCompanyCodeQueryResultSetModel Transform(EmailGetCompanyEmailByCompanyCodeQueryResultSetModel model, Contracts.Common.EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
	            {
		            model = new EmailGetCompanyEmailByCompanyCodeQueryResultSetModel();
	            }

                // CompanyCode and EmailAddress are dereferenced without a check, so the model must
                // already hold those field objects or this throws a NullReferenceException.
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                // Copying Value into OriginalValue right after the update makes the freshly loaded
                // data the baseline that later edits are compared against.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into an existing node tree instead of replacing it. With a
        /// null or empty dcs, the list comes back exactly as passed, possibly null, and
        /// HasMoreChildNodes is not touched.
        /// </summary>
        public static NodeBase<EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode> list, 
            CustomListDataContract<Contracts.Common.EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract> dcs)
        {
            // null check and empty list check
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode>();
                }

                // This paging flag is taken from the latest batch, so it reflects the last call
                // only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys are the InternalUIDs of nodes already in the tree. ToDictionary throws
                // ArgumentException if two existing nodes share one, so the tree must hold unique
                // UIDs before this call.
                Dictionary<Guid, EmailGetCompanyEmailByCompanyCodeQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                // Example: the tree holds A and dcs holds A, B, B. A is updated in place, one node
                // is added for the first B, and the second B overwrites that same model's values.
                if (!dict.ContainsKey(dc.InternalUID))
                {
                    var model = Transform(null, dc);
                    list.AddChildNode(new EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode(model));
                        // Recording the new model here is what makes a repeated UID later in the
                        // same batch update the node instead of adding a duplicate.
                        dict.Add(dc.InternalUID, model);
                }
                else
                {
                        // Updating through the dictionary changes the model already held by the
                        // node, so the node itself stays where it is.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a query-parameter contract from a form model and returns null for a null model.
        /// InternalUID is always copied. Each other field is copied only when its wrapper exists
        /// and HasValue is true; otherwise the contract keeps its default.
        /// </summary>
        public static Contracts.Common.LocationSearchByAddressQueryParametersDataContract Transform(LocationSearchByAddressQueryParametersModel model)
        {
            Contracts.Common.LocationSearchByAddressQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new Contracts.Common.LocationSearchByAddressQueryParametersDataContract();

                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;

                }
                if (model.Address != null)
                {
                    if (model.Address.HasValue)
                    {
                        dc.Address = model.Address.Value;
                    }
                }
                // Example: StartIdx set to 20 and EndIdx left empty gives a contract with StartIdx
                // 20 and EndIdx at its default.
                if (model.StartIdx != null)
                {
                    if (model.StartIdx.HasValue)
                    {
                        dc.StartIdx = model.StartIdx.Value;
                    }
                }
                if (model.EndIdx != null)
                {
                    if (model.EndIdx.HasValue)
                    {
                        dc.EndIdx = model.EndIdx.Value;
                    }
                }
                if (model.GetAuditFields != null)
                {
                    if (model.GetAuditFields.HasValue)
                    {
                        dc.GetAuditFields = model.GetAuditFields.Value;
                    }
                }



            }

            return dc;

         }

        /// <summary>
        /// Turns each child node's model into a contract, in ChildNodes order. A null tree or one
        /// with no children yields null, not an empty list, so callers must handle null.
        /// HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<Contracts.Common.LocationSearchByAddressQueryParametersDataContract> Transform(NodeBase<LocationSearchByAddressQueryParametersModelValueNode> models)
        {
            CustomListDataContract<Contracts.Common.LocationSearchByAddressQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Contracts.Common.LocationSearchByAddressQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Contracts.Common.LocationSearchByAddressQueryParametersDataContract>();

                foreach (var o in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(o.Value));
                }
            }
            return dcs;
        }


         /// <summary>
         /// Reverse of the builder above. Address is always overwritten, even with null. The other
         /// three fields change only when the contract carries a value, so a null there leaves both
         /// Value and OriginalValue on an existing model unchanged.
         /// </summary>
         public static LocationSearchByAddressQueryParametersModel Transform(LocationSearchByAddressQueryParametersModel model, Contracts.Common.LocationSearchByAddressQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new LocationSearchByAddressQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Address.Value = dc.Address;

                model.Address.OriginalValue = model.Address.Value;
                // Example: an existing model with StartIdx 10 and a contract with StartIdx null
                // keeps 10 as both Value and OriginalValue.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.GetAuditFields != null)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }


            }
            return model;
        }

        /// <summary>
        /// Same merge as the email result-set version: null or empty input returns list as is,
        /// existing UIDs are updated in place, new ones are appended once per UID, and duplicate
        /// UIDs already in the tree make ToDictionary throw.
        /// </summary>
        public static NodeBase<LocationSearchByAddressQueryParametersModelValueNode> Transform(NodeBase<LocationSearchByAddressQueryParametersModelValueNode> list, 
            CustomListDataContract<Contracts.Common.LocationSearchByAddressQueryParametersDataContract> dcs)
        {
            // null check and empty list check
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LocationSearchByAddressQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, LocationSearchByAddressQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                if (!dict.ContainsKey(dc.InternalUID))
                {
                    var model = Transform(null, dc);
                    list.AddChildNode(new LocationSearchByAddressQueryParametersModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                }
                else
                {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. UserCode reaches the contract only when its wrapper
        /// exists and has a value; InternalUID is copied unconditionally.
        /// </summary>
        public static Contracts.Common.GetContactsByUserCodeQueryParametersDataContract Transform(GetContactsByUserCodeQueryParametersModel model)
        {
            Contracts.Common.GetContactsByUserCodeQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new Contracts.Common.GetContactsByUserCodeQueryParametersDataContract();

                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;

                }
                if (model.UserCode != null)
                {
                    if (model.UserCode.HasValue)
                    {
                        dc.UserCode = model.UserCode.Value;
                    }
                }



            }

            return dc;

         }

        /// <summary>
        /// A null or childless tree gives null rather than an empty contract list. Otherwise there
        /// is one contract per child, in child order.
        /// </summary>
        public static CustomListDataContract<Contracts.Common.GetContactsByUserCodeQueryParametersDataContract> Transform(NodeBase<GetContactsByUserCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<Contracts.Common.GetContactsByUserCodeQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Contracts.Common.GetContactsByUserCodeQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Contracts.Common.GetContactsByUserCodeQueryParametersDataContract>();

                foreach (var o in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(o.Value));
                }
            }
            return dcs;
        }


         /// <summary>
         /// UserCode is overwritten even when the contract's value is null, and the UserCode field
         /// object must already exist on the model.
         /// </summary>
         public static GetContactsByUserCodeQueryParametersModel Transform(GetContactsByUserCodeQueryParametersModel model, Contracts.Common.GetContactsByUserCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new GetContactsByUserCodeQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                model.UserCode.Value = dc.UserCode;

                model.UserCode.OriginalValue = model.UserCode.Value;

            }
            return model;
        }

        /// <summary>
        /// Merges by InternalUID as the other node-list overloads do; a later contract with the
        /// same UID wins over an earlier one in the batch.
        /// </summary>
        public static NodeBase<GetContactsByUserCodeQueryParametersModelValueNode> Transform(NodeBase<GetContactsByUserCodeQueryParametersModelValueNode> list, 
            CustomListDataContract<Contracts.Common.GetContactsByUserCodeQueryParametersDataContract> dcs)
        {
            // null check and empty list check
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetContactsByUserCodeQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetContactsByUserCodeQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                if (!dict.ContainsKey(dc.InternalUID))
                {
                    var model = Transform(null, dc);
                    list.AddChildNode(new GetContactsByUserCodeQueryParametersModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                }
                else
                {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the cipher key pair query contract. Null yields null, InternalUID is always
        /// copied, and each optional field is copied only when present and set.
        /// </summary>
        public static Contracts.Common.CipherKeyPairQueryQueryParametersDataContract Transform(CipherKeyPairQueryQueryParametersModel model)
        {
            Contracts.Common.CipherKeyPairQueryQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new Contracts.Common.CipherKeyPairQueryQueryParametersDataContract();

                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;

                }
                if (model.Id != null)
                {
                    if (model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value;
                    }
                }
                if (model.DocumentReference != null)
                {
                    if (model.DocumentReference.HasValue)
                    {
                        dc.DocumentReference = model.DocumentReference.Value;
                    }
                }
                if (model.DocumentUID != null)
                {
                    if (model.DocumentUID.HasValue)
                    {
                        dc.DocumentUID = model.DocumentUID.Value;
                    }
                }
                if (model.DocumentType != null)
                {
                    if (model.DocumentType.HasValue)
                    {
                        // DocumentType's Value is itself a wrapper, so the inner Value is read. If
                        // the outer value were null, this line would throw even though HasValue is
                        // true.
                        dc.DocumentType = model.DocumentType.Value.Value;
                    }
                }
                if (model.GetAuditFields != null)
                {
                    if (model.GetAuditFields.HasValue)
                    {
                        dc.GetAuditFields = model.GetAuditFields.Value;
                    }
                }



            }

            return dc;

         }

        /// <summary>
        /// Null or childless input yields null. Otherwise each child model goes through the
        /// single-item builder above, in ChildNodes order, with no paging flag set.
        /// </summary>
        public static CustomListDataContract<Contracts.Common.CipherKeyPairQueryQueryParametersDataContract> Transform(NodeBase<CipherKeyPairQueryQueryParametersModelValueNode> models)
        {
            CustomListDataContract<Contracts.Common.CipherKeyPairQueryQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Contracts.Common.CipherKeyPairQueryQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Contracts.Common.CipherKeyPairQueryQueryParametersDataContract>();

                foreach (var o in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(o.Value));
                }
            }
            return dcs;
        }



    }
}

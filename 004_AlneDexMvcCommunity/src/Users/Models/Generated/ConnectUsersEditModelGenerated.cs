/*
 * Generated base for the ConnectUsersEdit model. It keeps nullable init action and perspective
 * values that fall back to defaults when read. It also owns two child collections:
 * GetUsersAccessByCompanyIdQueryResultSetModel value nodes in ConnectUsers, and Int64 values in
 * SelectedUsers. The constructor creates both collections, adds them as child nodes and then
 * attaches a ConnectUsersEditModelValidator. IsDirty combines the base flag with both children, so
 * a change in either collection marks the model dirty.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Template;
using Fenlalio.CommonLibrary.MvcLib.Render;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable()]
    public abstract class ConnectUsersEditModelGenerated
        : MVCInstanceModelBase
    {
        private ConnectUsersEditInitActionEnum? _initAction;
        private List<string> availableScreenCodes;
        private GetUsersAccessByCompanyIdQueryResultSetModelValueNodeCollectionValueNode _ConnectUsers;
        private Int64ValueNodeCollection _SelectedUsers;


        public ConnectUsersEditInitActionEnum InitAction
        {
            get
            {
                // An unset action becomes Index on first read and is kept in the field from then
                // on.
                if (!_initAction.HasValue)
                {
                    _initAction = ConnectUsersEditInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public ConnectUsersEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // An unset perspective reads as Default, but the field is left null.
                if (!_enumCurrentPerspective.HasValue)
                    return ConnectUsersEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        public virtual GetUsersAccessByCompanyIdQueryResultSetModelValueNodeCollectionValueNode ConnectUsers
        {
            get
            {
                return _ConnectUsers;
            }
            // The setter only stores the field. Only this class and subclasses can replace the
            // collection, and IsDirty expects it never to be null.
            protected set
            {
                _ConnectUsers = value;
            }
        }

        public virtual Int64ValueNodeCollection SelectedUsers
        {
            get
            {
                return _SelectedUsers;
            }
            protected set
            {
                _SelectedUsers = value;
            }
        }


        public override bool IsDirty
        {
            get
            {
                // Both child collections are read directly, so this throws NullReferenceException
                // if either has been set to null. The constructor makes sure both exist.
                if (base.IsDirty
                    || (_ConnectUsers.IsDirty)
                    || (_SelectedUsers.IsDirty))
                {
                    return true;
                }
                return false;
            }
        }
        private ConnectUsersEditPerspectiveEnum? _enumCurrentPerspective = default(ConnectUsersEditPerspectiveEnum?);

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ConnectUsersEditModelGenerated(ConnectUsersEditInitActionEnum? initAction, ConnectUsersEditPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;

            _enumCurrentPerspective = initPerspective;

            NodeIdentifier tNodeId = new NodeIdentifier();
            tNodeId.Name = "ConnectUsersEditModel";
            tNodeId.Owner = this;
            this.NodeId = tNodeId;
            // The property setter only assigns the field, so AddChildNode is the step that links
            // each new collection under this model.
            ConnectUsers = new GetUsersAccessByCompanyIdQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ConnectUsers);
            SelectedUsers = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedUsers);
            this.Validator = new ConnectUsersEditModelValidator();
        }
    }
}

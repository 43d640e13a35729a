namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each accessor only combines into or removes from its own delegate field, so every event
        /// keeps a separate handler list and subscribing to one completion never fires another.
        /// </summary>
        public event sortDTManageNodeSernumCompletedEventHandler sortDTManageNodeSernumCompleted {
            // Adding the same handler twice makes it run twice per completion; adding null leaves
            // the list as it was.
            add { bd += value; }
            // Removal drops only the last matching occurrence, and removing a handler that was
            // never added does nothing. Once the last handler is removed the field is null again.
            remove { bd -= value; }
        }
        public event DelDTManageNodeCompletedEventHandler DelDTManageNodeCompleted {
            add { be += value; }
            remove { be -= value; }
        }
        public event SearchDTManageAllDataCompletedEventHandler SearchDTManageAllDataCompleted {
            add { bf += value; }
            remove { bf -= value; }
        }
        public event GetDTManageFatherID_TreeCompletedEventHandler GetDTManageFatherID_TreeCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        public event SetDTManageSerNumCompletedEventHandler SetDTManageSerNumCompleted {
            add { bh += value; }
            remove { bh -= value; }
        }
        public event EditDTManageNodeCompletedEventHandler EditDTManageNodeCompleted {
            add { bi += value; }
            remove { bi -= value; }
        }
        public event ZZ_JM_CopyCompletedEventHandler ZZ_JM_CopyCompleted {
            add { bj += value; }
            remove { bj -= value; }
        }
        public event UpdateJNMLSerNumCompletedEventHandler UpdateJNMLSerNumCompleted {
            add { bk += value; }
            remove { bk -= value; }
        }
        public event GetDataInfoNumberSCompletedEventHandler GetDataInfoNumberSCompleted {
            add { bl += value; }
            remove { bl -= value; }
        }
        /// <summary>
        /// This pairs with field bn, not bm; keep each event on its own field when adding or
        /// reordering events, or two events would share handlers.
        /// </summary>
        public event UpdataArchiveTree_AJ1CompletedEventHandler UpdataArchiveTree_AJ1Completed {
            add { bn += value; }
            remove { bn -= value; }
        }
        public event GetExecuteDataInfoCompletedEventHandler GetExecuteDataInfoCompleted {
            add { bo += value; }
            remove { bo -= value; }
        }
        public event GetAJInfoCompletedEventHandler GetAJInfoCompleted {
            add { bp += value; }
            remove { bp -= value; }
        }
        public event UpdateAJMoveCompletedEventHandler UpdateAJMoveCompleted {
            add { bq += value; }
            remove { bq -= value; }
        }
        public event Update_ML_SerNumCompletedEventHandler Update_ML_SerNumCompleted {
            add { br += value; }
            remove { br -= value; }
        }
        public event SerevrUrlEncoderCompletedEventHandler SerevrUrlEncoderCompleted {
            add { bs += value; }
            remove { bs -= value; }
        }
        public event GetDALXTableCompletedEventHandler GetDALXTableCompleted {
            add { bt += value; }
            remove { bt -= value; }
        }
        public event AddTableColumnsCompletedEventHandler AddTableColumnsCompleted {
            add { bu += value; }
            remove { bu -= value; }
        }
        public event AddTableColumnsTree_GUIDCompletedEventHandler AddTableColumnsTree_GUIDCompleted {
            add { bv += value; }
            remove { bv -= value; }
        }
        public event AddTableColumnsAJ_GUIDCompletedEventHandler AddTableColumnsAJ_GUIDCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }
        public event SetValueGUIDCompletedEventHandler SetValueGUIDCompleted {
            add { bx += value; }
            remove { bx -= value; }
        }
        /// <summary>
        /// This pairs with field bz, not by; as above, one field per event.
        /// </summary>
        public event AddJNTableColumnsTree_GUIDCompletedEventHandler AddJNTableColumnsTree_GUIDCompleted {
            add { bz += value; }
            remove { bz -= value; }
        }
        public event AddViewTJCompletedEventHandler AddViewTJCompleted {
            add { ca += value; }
            remove { ca -= value; }
        }
        /// <summary>
        /// IsExistTM, IsExistTM1 and AddIsExistTM each have their own event, so a handler waiting
        /// for one title check is not called when another finishes.
        /// </summary>
        public event IsExistTMCompletedEventHandler IsExistTMCompleted {
            add { cb += value; }
            remove { cb -= value; }
        }
        public event IsExistTM1CompletedEventHandler IsExistTM1Completed {
            add { cc += value; }
            remove { cc -= value; }
        }
        public event AddIsExistTMCompletedEventHandler AddIsExistTMCompleted {
            add { cd += value; }
            remove { cd -= value; }
        }
        public event AddDangAn1CompletedEventHandler AddDangAn1Completed {
            add { ce += value; }
            remove { ce -= value; }
        }
        public event Addnode1CompletedEventHandler Addnode1Completed {
            add { cf += value; }
            remove { cf -= value; }
        }
    }
}

namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event Editanjuan_RedoCompletedEventHandler Editanjuan_RedoCompleted {
            // Subscribing the same handler twice stores it twice, so it runs twice for each
            // completion. Adding null leaves the list as it was.
            add { ql += value; }
            // Removal takes out only the last matching occurrence. A handler that was never added
            // is ignored, and removing the only one sets the field back to null.
            remove { ql -= value; }
        }
        /// <remarks/>
        public event GetDanganClass_ClassCompletedEventHandler GetDanganClass_ClassCompleted {
            // Each event here adds to and removes from its own field. A handler wanted for several
            // completions has to be subscribed to each event separately.
            add { qm += value; }
            remove { qm -= value; }
        }
        /// <remarks/>
        public event Search_DALXNoTreeCompletedEventHandler Search_DALXNoTreeCompleted {
            // Delegates are immutable, so += builds a new combined delegate and stores it. An
            // invocation list already read from the field is not changed by later subscriptions or
            // removals.
            add { qn += value; }
            remove { qn -= value; }
        }
        /// <remarks/>
        public event Search_DangAnClassNoTreeCompletedEventHandler Search_DangAnClassNoTreeCompleted {
            add { qo += value; }
            remove { qo -= value; }
        }
        /// <remarks/>
        public event Update_DALXTreeCompletedEventHandler Update_DALXTreeCompleted {
            add { qp += value; }
            remove { qp -= value; }
        }
        /// <remarks/>
        public event IsTMLCompletedEventHandler IsTMLCompleted {
            add { qq += value; }
            remove { qq -= value; }
        }
        /// <remarks/>
        public event IsNumberExisteCompletedEventHandler IsNumberExisteCompleted {
            add { qr += value; }
            remove { qr -= value; }
        }
        /// <remarks/>
        public event IsNumberExiste_DALXCompletedEventHandler IsNumberExiste_DALXCompleted {
            add { qs += value; }
            remove { qs -= value; }
        }
        /// <remarks/>
        public event IsNumberProExisteCompletedEventHandler IsNumberProExisteCompleted {
            add { qt += value; }
            remove { qt -= value; }
        }
        /// <remarks/>
        public event Update_BorrowCompletedEventHandler Update_BorrowCompleted {
            add { qu += value; }
            remove { qu -= value; }
        }
        /// <remarks/>
        public event Update_EditJY_LinkageCompletedEventHandler Update_EditJY_LinkageCompleted {
            add { qv += value; }
            remove { qv -= value; }
        }
        /// <remarks/>
        public event Update_EditJY_LinkageAllCompletedEventHandler Update_EditJY_LinkageAllCompleted {
            add { qw += value; }
            remove { qw -= value; }
        }
        /// <remarks/>
        public event GetJY_LinkageAllCompletedEventHandler GetJY_LinkageAllCompleted {
            add { qx += value; }
            remove { qx -= value; }
        }
        /// <remarks/>
        public event Cancel_JYCompletedEventHandler Cancel_JYCompleted {
            add { qy += value; }
            remove { qy -= value; }
        }
        /// <remarks/>
        public event GetNumber_JYCompletedEventHandler GetNumber_JYCompleted {
            // Removing a handler must pass a delegate equal to the one added, meaning the same
            // method and the same target. A new lambda with the same body does not match and stays
            // subscribed.
            add { ra += value; }
            remove { ra -= value; }
        }
        /// <remarks/>
        public event GetNumber_JY_DALXCompletedEventHandler GetNumber_JY_DALXCompleted {
            add { rb += value; }
            remove { rb -= value; }
        }
        /// <remarks/>
        public event GetNumber_DALXCompletedEventHandler GetNumber_DALXCompleted {
            add { rd += value; }
            remove { rd -= value; }
        }
        /// <remarks/>
        public event SearchTreeCompletedEventHandler SearchTreeCompleted {
            add { re += value; }
            remove { re -= value; }
        }
        /// <remarks/>
        public event Update_JY_ArchiveCompletedEventHandler Update_JY_ArchiveCompleted {
            add { rf += value; }
            remove { rf -= value; }
        }
        /// <remarks/>
        public event Update_TMLJY_ArchiveCompletedEventHandler Update_TMLJY_ArchiveCompleted {
            add { rg += value; }
            remove { rg -= value; }
        }
        /// <remarks/>
        public event Update_TMLJY_Archive1CompletedEventHandler Update_TMLJY_Archive1Completed {
            add { rh += value; }
            remove { rh -= value; }
        }
        /// <remarks/>
        public event Update_MLJYCompletedEventHandler Update_MLJYCompleted {
            add { ri += value; }
            remove { ri -= value; }
        }
        /// <remarks/>
        public event GetJNMLCompletedEventHandler GetJNMLCompleted {
            add { rj += value; }
            remove { rj -= value; }
        }
        /// <remarks/>
        public event Update_TMLJY_AJCompletedEventHandler Update_TMLJY_AJCompleted {
            add { rk += value; }
            remove { rk -= value; }
        }
        /// <remarks/>
        public event Update_TMLJY_AJ1CompletedEventHandler Update_TMLJY_AJ1Completed {
            add { rl += value; }
            remove { rl -= value; }
        }
        /// <remarks/>
        public event Get_AJIDCompletedEventHandler Get_AJIDCompleted {
            add { rm += value; }
            remove { rm -= value; }
        }
        /// <remarks/>
        public event Get_RepeatNumberCompletedEventHandler Get_RepeatNumberCompleted {
            add { rn += value; }
            remove { rn -= value; }
        }
    }
}

/*
 * Exposes completion events of the Dangan SOAP client, one per operation name. Each event has
 * explicit accessors that add a subscriber to, or remove one from, a delegate field of the same
 * Dangan instance whose name matches the event. No accessor here raises an event, so a
 * subscription only matters when that field is invoked. Each pair touches only its own field, so
 * subscribing to one event leaves every other event unchanged.
 */
namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event Editanjuan_RedoCompletedEventHandler Editanjuan_RedoCompleted {
            // The += goes through Delegate.Combine, which builds a new invocation list rather than
            // changing the old one. Adding the same handler twice puts it in the list twice, so it
            // runs twice per invocation. Adding null leaves the field as it was.
            add { Editanjuan_RedoCompletedEvent += value; }
            // Delegate.Remove drops the last matching occurrence, and removing a handler that was
            // never added does nothing. Removing the only handler sets the field back to null, so
            // an invoker must check for null.
            remove { Editanjuan_RedoCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetDanganClass_ClassCompletedEventHandler GetDanganClass_ClassCompleted {
            add { GetDanganClass_ClassCompletedEvent += value; }
            // Removal matches on target and method. To unsubscribe a lambda, keep the delegate
            // used to subscribe and pass that same one back, because a newly written lambda with
            // the same body does not match it.
            remove { GetDanganClass_ClassCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Search_DALXNoTreeCompletedEventHandler Search_DALXNoTreeCompleted {
            add { Search_DALXNoTreeCompletedEvent += value; }
            // For example, with the list [A, B, A], removing A gives [A, B], since only the last A
            // is taken out.
            remove { Search_DALXNoTreeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Search_DangAnClassNoTreeCompletedEventHandler Search_DangAnClassNoTreeCompleted {
            add { Search_DangAnClassNoTreeCompletedEvent += value; }
            remove { Search_DangAnClassNoTreeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_DALXTreeCompletedEventHandler Update_DALXTreeCompleted {
            add { Update_DALXTreeCompletedEvent += value; }
            remove { Update_DALXTreeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event IsTMLCompletedEventHandler IsTMLCompleted {
            add { IsTMLCompletedEvent += value; }
            remove { IsTMLCompletedEvent -= value; }
        }
        /// <remarks/>
        public event IsNumberExisteCompletedEventHandler IsNumberExisteCompleted {
            add { IsNumberExisteCompletedEvent += value; }
            remove { IsNumberExisteCompletedEvent -= value; }
        }
        /// <remarks/>
        public event IsNumberExiste_DALXCompletedEventHandler IsNumberExiste_DALXCompleted {
            // This event is separate from IsNumberExisteCompleted above, with its own delegate
            // type and field. To hear both, attach a handler to each.
            add { IsNumberExiste_DALXCompletedEvent += value; }
            remove { IsNumberExiste_DALXCompletedEvent -= value; }
        }
        /// <remarks/>
        public event IsNumberProExisteCompletedEventHandler IsNumberProExisteCompleted {
            add { IsNumberProExisteCompletedEvent += value; }
            remove { IsNumberProExisteCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_BorrowCompletedEventHandler Update_BorrowCompleted {
            add { Update_BorrowCompletedEvent += value; }
            remove { Update_BorrowCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_EditJY_LinkageCompletedEventHandler Update_EditJY_LinkageCompleted {
            add { Update_EditJY_LinkageCompletedEvent += value; }
            remove { Update_EditJY_LinkageCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_EditJY_LinkageAllCompletedEventHandler Update_EditJY_LinkageAllCompleted {
            add { Update_EditJY_LinkageAllCompletedEvent += value; }
            remove { Update_EditJY_LinkageAllCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetJY_LinkageAllCompletedEventHandler GetJY_LinkageAllCompleted {
            add { GetJY_LinkageAllCompletedEvent += value; }
            remove { GetJY_LinkageAllCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Cancel_JYCompletedEventHandler Cancel_JYCompleted {
            add { Cancel_JYCompletedEvent += value; }
            remove { Cancel_JYCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetNumber_JYCompletedEventHandler GetNumber_JYCompleted {
            add { GetNumber_JYCompletedEvent += value; }
            remove { GetNumber_JYCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetNumber_JY_DALXCompletedEventHandler GetNumber_JY_DALXCompleted {
            // This event is not a merge of GetNumber_JYCompleted and GetNumber_DALXCompleted. It
            // updates only its own field.
            add { GetNumber_JY_DALXCompletedEvent += value; }
            remove { GetNumber_JY_DALXCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetNumber_DALXCompletedEventHandler GetNumber_DALXCompleted {
            add { GetNumber_DALXCompletedEvent += value; }
            remove { GetNumber_DALXCompletedEvent -= value; }
        }
        /// <remarks/>
        public event SearchTreeCompletedEventHandler SearchTreeCompleted {
            add { SearchTreeCompletedEvent += value; }
            remove { SearchTreeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_JY_ArchiveCompletedEventHandler Update_JY_ArchiveCompleted {
            add { Update_JY_ArchiveCompletedEvent += value; }
            remove { Update_JY_ArchiveCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_TMLJY_ArchiveCompletedEventHandler Update_TMLJY_ArchiveCompleted {
            add { Update_TMLJY_ArchiveCompletedEvent += value; }
            remove { Update_TMLJY_ArchiveCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_TMLJY_Archive1CompletedEventHandler Update_TMLJY_Archive1Completed {
            // The Archive and Archive1 variants each own a field, so subscribing to one does not
            // subscribe to the other.
            add { Update_TMLJY_Archive1CompletedEvent += value; }
            remove { Update_TMLJY_Archive1CompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_MLJYCompletedEventHandler Update_MLJYCompleted {
            add { Update_MLJYCompletedEvent += value; }
            remove { Update_MLJYCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetJNMLCompletedEventHandler GetJNMLCompleted {
            add { GetJNMLCompletedEvent += value; }
            remove { GetJNMLCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_TMLJY_AJCompletedEventHandler Update_TMLJY_AJCompleted {
            add { Update_TMLJY_AJCompletedEvent += value; }
            remove { Update_TMLJY_AJCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Update_TMLJY_AJ1CompletedEventHandler Update_TMLJY_AJ1Completed {
            add { Update_TMLJY_AJ1CompletedEvent += value; }
            remove { Update_TMLJY_AJ1CompletedEvent -= value; }
        }
        /// <remarks/>
        public event Get_AJIDCompletedEventHandler Get_AJIDCompleted {
            add { Get_AJIDCompletedEvent += value; }
            remove { Get_AJIDCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Get_RepeatNumberCompletedEventHandler Get_RepeatNumberCompleted {
            // Handlers run in the order they were added when the field is invoked, so adding A and
            // then B gives [A, B].
            add { Get_RepeatNumberCompletedEvent += value; }
            // Unsubscribing during an invocation does not stop a handler that is already queued,
            // because the running call uses the earlier list and this line only replaces the
            // field.
            remove { Get_RepeatNumberCompletedEvent -= value; }
        }
    }
}

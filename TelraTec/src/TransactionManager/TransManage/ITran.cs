/*
 * Defines seven ITrans kinds, each pairing a GUID given at construction with a TranType fixed per
 * class. The GUID is stored in each instance, but the type is kept in a static field, so every
 * instance of one class reports the same Type.
 */
using System;

namespace TelraTec.TransactionManager.TransManage
{
    class RequireMent : ITrans
    {
        #region ITrans 成员
        private Guid _guid;
        /// <summary>
        /// Because this field is static, setting Type on any RequireMent instance changes it for
        /// all RequireMent instances.
        /// </summary>
        private static TranType _type = TranType.RequireMent;
        /// <summary>
        /// The constructor sets only the GUID; the type comes from the static initializer above.
        /// </summary>
        public RequireMent(Guid guid)
        {
            this._guid = guid;
        }
        public Guid Guid { get { return _guid; } set { _guid = value; } }
        public TranType Type { get { return _type; } set { _type = value; } }
        #endregion 成员
    }
    class Bug : ITrans
    {
        #region ITrans 成员
        private Guid _guid;
        /// <summary>
        /// Shared by all Bug instances, like the type fields of the other classes here.
        /// </summary>
        private static TranType _type = TranType.Bug;
        public Bug(Guid guid)
        {
            this._guid = guid;
        }
        public Guid Guid { get { return _guid; } set { _guid = value; } }
        public TranType Type { get { return _type; } set { _type = value; } }
        #endregion 成员
    }
    /// <summary>
    /// 文件传输
    /// </summary>
    class File : ITrans
    {
        /// <summary>
        /// Public and static, so code outside the class can also reassign the type that every File
        /// instance reports.
        /// </summary>
        public static TranType _type = TranType.File;
        public File(Guid guid)
        {
            this._guid = guid;
        }

        #region ITrans 成员
        private Guid _guid;
        public Guid Guid { get { return _guid; } set { _guid = value; } }
        /// <summary>
        /// This setter writes the shared static field, not per-instance state.
        /// </summary>
        public TranType Type { get { return _type; } set { _type = value; } }
        #endregion 成员
    }
    /// <summary>
    /// 文件夹传输
    /// </summary>
    class Folder : ITrans
    {
        /// <summary>
        /// The same public static pattern is used by Folder, Audio, Video and CustomTran.
        /// </summary>
        public static TranType _type = TranType.Folder;
        public Folder(Guid guid)
        {
            this._guid = guid;
        }

        #region ITrans 成员
        private Guid _guid;
        public Guid Guid { get { return _guid; } set { _guid = value; } }
        public TranType Type { get { return _type; } set { _type = value; } }
        #endregion ITrans 成员
    }
    /// <summary>
    /// 语音消息传输
    /// </summary>
    class Audio : ITrans
    {
        public static TranType _type = TranType.Audio;
        public Audio(Guid guid)
        {
            this._guid = guid;
        }

        #region ITrans 成员
        private Guid _guid;
        public Guid Guid { get { return _guid; } set { _guid = value; } }
        public TranType Type { get { return _type; } set { _type = value; } }
        #endregion ITrans 成员
    }
    /// <summary>
    /// 视频消息传输
    /// </summary>
    class Video : ITrans
    {
        public static TranType _type = TranType.Video;
        public Video(Guid guid)
        {
            this._guid = guid;
        }
        #region ITrans 成员
        private Guid _guid;
        public Guid Guid { get { return _guid; } set { _guid = value; } }
        public TranType Type { get { return _type; } set { _type = value; } }
        #endregion ITrans 成员
    }
    /// <summary>
    /// 自定义传输
    /// </summary>
    class CustomTran : ITrans
    {
        public static TranType _type = TranType.CustomTran;
        public CustomTran(Guid guid)
        {
            this._guid = guid;
        }
        #region ITrans 成员
        /// <summary>
        /// Only the GUID is per instance; Guid can be replaced after construction through its
        /// setter.
        /// </summary>
        private Guid _guid;
        public Guid Guid { get { return _guid; } set { _guid = value; } }
        public TranType Type { get { return _type; } set { _type = value; } }
        #endregion ITrans 成员
    }
}

/*
 * Stores queued records in SQLite database files that live in one folder, and manages the
 * connection, the single shared transaction and the file housekeeping around them. A derived class
 * passes a folder to the constructor. Callers then open a file with Open, or with Unlock for a key
 * placed in the connection string, and work through Execute, Query and the transaction methods
 * until Close or Dispose. FileName, the folder and the extension together give FilePath, which the
 * connection strings, the backup logic and the existence checks all read. The transaction field is
 * the one piece of state that BeginTransaction, Commit and Rollback share, and they guard it with
 * a lock on the instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using Lantedex.Common;
using Lantedex.Helpers;

namespace Lantedex.DataBase
{
    /// <summary>
    /// Clase base para encolar registros en archivos de SQLite
    /// </summary>
    public partial class AssistantQueue : IDisposable
    {
        #region Global

        /// <summary>
        /// Nombre de base de datos SQLite
        /// </summary>
        public static string DatabaseName = LantedexDictionary.UnLoadQueue(828);

        #endregion

        #region Constructor

        /// <summary>
        /// Inicializa una nueva instancia de representación de base de datos SQLite
        /// </summary>
        /// <param name="folder">Nombre o ruta de archivo de base de datos sqlite</param>
        /// <param name="extension">Extensión de la base de datos. Por defecto: .dat</param>
        protected AssistantQueue(string folder, string extension = ".dat") {
            // The folder and extension are stored before the directory check, because FilePath and
            // Exists(string) read these fields on every later call.
            databaseFolder    = folder;
            databaseExtension = extension;
            // A folder that the directory-existence helper does not report is created at once, so
            // that later file creation or backup copies do not fail on a missing directory.
            if (!PartitionType.DirectoryExists(folder)) {
                ReceiverTree.CreateDirectory(folder);
            }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Nombre para encolar base de datos
        /// </summary>
        protected readonly string databaseFolder = string.Empty;

        /// <summary>
        /// Extensión de la base de datos
        /// </summary>
        private readonly string databaseExtension;

        #endregion

        #region Propiedades

        /// <summary>
        /// A constant backup label held for this class.
        /// </summary>
        private const string BackupName = "backup";

        /// <summary>
        /// Connection string prefix read from the lookup table. Both BuildConnectionString and
        /// BuildEncryptedConnectionString start with it, so a change here affects both ways of
        /// opening a file.
        /// </summary>
        protected string ConnectionPrefix {
            get {
                try {
                    // Each catch in this class hands the exception and local values to a
                    // ControlPacketResolver method and then rethrows, so the caller still sees the
                    // failure.
                    return LantedexDictionary.UnLoadQueue(139);
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
        }

        #endregion

        #region Seguridad

        /// <summary>
        /// Clave de cifrado
        /// </summary>
        public string Password {
            get {
                try {
                    // Before any password has been set, the getter returns an empty string and
                    // never touches a SecureString.
                    if (securePassword == null) {
                        return string.Empty;
                    }
                    // The plain text is rebuilt from the SecureString on every read; no plain copy
                    // is kept in a field.
                    return ToUnsecureString(securePassword);
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
            set {
                try {
                    // A null or empty value still stores a new, empty SecureString, because
                    // ToSecureString only skips the copy loop for such input.
                    securePassword = ToSecureString(value);
                } catch (Exception e) {
                    ControlPacketResolver.JoinView(e, this, null);
                    throw;
                }
            }
        }

        /// <summary>
        /// Identificador de tamaño de clave
        /// </summary>
        private bool HasPassword {
            get {
                try {
                    // The emptiness of Password is turned into 1 (empty) or 0 (not empty), and
                    // that number is compared with a looked-up integer. Open, Unlock and the Open
                    // error path all branch on this result.
                    return (AESEditor.IsNullOrEmpty(Password) ? 1 : 0) == UserList.UnLoadQueue(516);
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Convertir String a SecureString
        /// </summary>
        /// <param name="value">Clave de cifrado</param>
        /// <returns>SecureString</returns>
        private static SecureString ToSecureString(string value) {
            // Copies the characters of a string into a new SecureString one at a time. The locals
            // are declared before the try so the catch can pass the partial state to the resolver.
            SecureString secure    = null;
            int          length    = 0;
            char[]       chars     = null;
            int          i         = 0;
            char         character = new char();
            try {
                // The SecureString is created before the emptiness check, so null or empty input
                // yields an empty, non-null instance and not a null.
                secure = AcrylicEditor.NewSecureString();
                if (!AESEditor.IsNullOrEmpty(value)) {
                    length = ReferenceSite.Length(value);
                    // The characters are taken into a char array first, and the loop reads that
                    // array, not the string.
                    chars  = PromiscuousSite.ToCharArray(value, UserList.UnLoadQueue(520), length);
                    i      = UserList.UnLoadQueue(524);
                    // The start index and step come from the lookup table. The loop ends once the
                    // index reaches the array length.
                    while (i < InformationElementContext.Length(chars)) {
                        character = chars[i];
                        PSKDesigner.AppendChar(secure, character);
                        i += UserList.UnLoadQueue(528);
                    }
                }
                // The SecureString is returned unsealed, so it can still be changed after this
                // call.
                return secure;
            } catch (Exception e) {
                // On failure the partly filled SecureString, the length and the loop index go to
                // the resolver before the rethrow.
                ControlPacketResolver.CompareFCC(e, null, secure, length, null, i, null);
                throw;
            }
        }

        /// <summary>
        /// Convertir SecureString a String 
        /// </summary>
        /// <param name="value">Clave</param>
        /// <returns>Cadeña de texto</returns>
        private string ToUnsecureString(SecureString value) {
            // Turns a SecureString back into a managed string through an unmanaged Unicode buffer.
            IntPtr pointer = IntPtr.Zero;
            string text    = null;
            try {
                try {
                    // The buffer holds the secret in plain form until the finally block frees it.
                    pointer = UpdateInvoker.ToGlobalAllocUnicode(value);
                    text    = WepScope.PtrToStringUni(pointer);
                } finally {
                    // The buffer is zeroed and freed inside finally, so even when the string read
                    // fails the plain copy does not stay in unmanaged memory.
                    GeoTagTree.ZeroFree(pointer);
                }
                // The returned managed string is an ordinary string and stays in memory until it
                // is collected.
                return text;
            } catch (Exception e) {
                ControlPacketResolver.BuildEmulator(e, this, value, pointer, null);
                throw;
            }
        }

        #endregion

        #region Métodos internos

        /// <summary>
        /// Dirección de conexión final
        /// </summary>
        /// <returns>Cadeña de conexión</returns>
        protected string BuildEncryptedConnectionString() {
            try {
                // Builds the connection string as prefix, then FilePath, then a looked-up suffix.
                // FilePath throws when the folder is empty, so this method fails in that case as
                // well.
                string connectionString = typeDesigner.Concat(ConnectionPrefix, FilePath, LantedexDictionary.UnLoadQueue(273));
                string key;
                // Without a password the key part is empty and the result is just the base string.
                if (!HasPassword) {
                    key = string.Empty;
                } else {
                    // With a password, its plain text sits between two looked-up pieces and is
                    // added to the connection string. This is the route Unlock takes, while Open
                    // sets the password on the connection object.
                    key = typeDesigner.Concat(LantedexDictionary.UnLoadQueue(284), RetriesEditor.ToText(Password), LantedexDictionary.UnLoadQueue(305));
                }
                // The key part is appended after the base string.
                return DockingPaneProvider.Concat(connectionString, key);
            } catch (Exception e) {
                ControlPacketResolver.UnLoadQueue(e, this);
                throw;
            }
        }

        /// <summary>
        /// Crear y obtener la dirección a base de datos
        /// </summary>
        /// <returns>Dirección base de datos</returns>
        protected virtual string BuildConnectionString() {
            try {
                // Plain connection string used by Open. It is virtual, so a derived class can
                // change how the file is addressed, and Open reads it every time it connects.
                return typeDesigner.Concat(ConnectionPrefix, FilePath, LantedexDictionary.UnLoadQueue(308));
            } catch (Exception e) {
                ControlPacketResolver.UnLoadQueue(e, this);
                throw;
            }
        }

        #endregion

        #region Variables

        /// <summary>
        /// Conexión a datos
        /// </summary>
        private SQLiteConnection connection;

        /// <summary>
        /// Transacción en datos actual
        /// </summary>
        private SQLiteTransaction transaction;

        /// <summary>
        /// Extenión de base de datos protegida
        /// </summary>
        private string databaseFile = string.Empty;

        /// <summary>
        /// Clave de cifrado inmutable o temporal en la aplicación
        /// </summary>
        private SecureString securePassword;

        #endregion

        #region Propiedades

        /// <summary>
        /// Conexión de base de datos
        /// </summary>
        public SQLiteConnection Connection {
            get {
                try {
                    return connection;
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
            protected set {
                try {
                    // Only derived classes can swap the connection. Close and Dispose act on
                    // whatever is current.
                    connection = value;
                } catch (Exception e) {
                    ControlPacketResolver.JoinView(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Nombre de archivo de base de datos sqlite con extensión
        /// </summary>
        public string FileName {
            get {
                try {
                    return databaseFile;
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
            protected set {
                try {
                    string name;
                    // A null or empty name clears the stored file name. Otherwise the extension is
                    // appended, so callers pass names without it, for example "queue" with the
                    // default ".dat" becomes "queue.dat".
                    if (AESEditor.IsNullOrEmpty(value)) {
                        name = string.Empty;
                    }
                    else name = DockingPaneProvider.Concat(value, databaseExtension);
                    // Only the stored file name changes here; an open connection keeps using the
                    // file it was opened on.
                    databaseFile = name;
                } catch (Exception e) {
                    ControlPacketResolver.JoinView(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Nombre de archivo - driver con o sin dirección
        /// </summary>
        public string FilePath {
            get {
                try {
                    // An empty folder is an error here, not an empty path, so every member that
                    // reads FilePath fails until the constructor has been given a folder.
                    if (AESEditor.IsNullOrEmpty(databaseFolder)) {
                        throw DestinationLoader.NewException(LantedexDictionary.UnLoadQueue(317));
                    }
                    // The path is built with a looked-up format string from the folder, the
                    // platform separator and the stored file name including its extension.
                    return SolutionStack.Format(LantedexDictionary.UnLoadQueue(392), databaseFolder, Path.DirectorySeparatorChar, databaseFile);
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Crea archivo de base de datos sqlite
        /// </summary>
        internal virtual void Backup() {
            // Copies the current database file to the first free backup path. Counter and path are
            // declared outside the try so the catch can report them.
            int    counter  = 0;
            string filepath = null;
            try {
                // With no database file yet there is nothing to copy, and the method returns
                // quietly.
                if (!Exists()) {
                    return;
                }
                counter  = UserList.UnLoadQueue(532);
                // The first candidate is FilePath wrapped in looked-up prefix and suffix pieces.
                filepath = typeDesigner.Concat(LantedexDictionary.UnLoadQueue(411), FilePath, LantedexDictionary.UnLoadQueue(426));
                // While a candidate is taken, a new one is formatted from FilePath and the
                // counter, and the counter then grows by a looked-up step. An existing backup is
                // therefore never overwritten.
                while (FileExists(filepath)) {
                    filepath = SolutionStack.Format(LantedexDictionary.UnLoadQueue(439), FilePath, counter, LantedexDictionary.UnLoadQueue(426));
                    counter += UserList.UnLoadQueue(536);
                }
                try {
                    // A failed copy is swallowed, so Open goes on even when the backup could not
                    // be made.
                    StationQueue.Copy(FilePath, filepath);
                } catch {
                }
            } catch (Exception e) {
                // Errors from the path search, such as FilePath throwing on an empty folder, are
                // reported and rethrown.
                ControlPacketResolver.Monitordriver(e, this, counter, filepath);
                throw;
            }
        }

        /// <summary>
        /// Desencolar un nuevo valor en base de datos
        /// </summary>
        /// <param name="name">Registro a pondrar</param>
        /// <returns>Desencolo correctamente</returns>
        internal bool Dequeue(string name) {
            try {
                // The name is placed between two looked-up pieces to form the statement. The
                // command is run through Execute, whose dispose flag comes from the lookup table,
                // and Execute turns execution errors into a false result instead of an exception.
                return Execute(AntiDebugInfo.NewCommand(typeDesigner.Concat(LantedexDictionary.UnLoadQueue(466), name, LantedexDictionary.UnLoadQueue(305))), UserList.UnLoadQueue(540) != 0);
            } catch (Exception e) {
                ControlPacketResolver.JoinView(e, this, name);
                throw;
            }
        }

        /// <summary>
        /// Desencola una tabla
        /// </summary>
        /// <returns>Todos los registros pertenecientes a una tabla han sido desencolados</returns>
        internal bool DequeueAll() {
            try {
                // Runs a stored query and removes each returned row by name through Dequeue, one
                // statement per row, with no shared transaction.
                foreach (object[] row in Query(AntiDebugInfo.NewCommand(LantedexDictionary.UnLoadQueue(491)), UserList.UnLoadQueue(544) != 0)) {
                    // The name is read from one column of each row, at a looked-up index, and
                    // turned into text.
                    Dequeue(RetriesEditor.ToText(row[UserList.UnLoadQueue(548)]));
                }
            } catch {
                // Any exception, including an error from the query or the row index, ends the loop
                // and returns one looked-up flag. A full run returns the other one.
                return UserList.UnLoadQueue(552) != 0;
            }
            return UserList.UnLoadQueue(556) != 0;
        }

        public bool IsOpen
        {
            get
            {
                try {
                    // The connection is reached through a helper, not the field, and only when one
                    // exists is its state checked.
                    if (RssiSerializer.Connection(this) != null) {
                        // The state is cast to an integer and compared with a looked-up value.
                        return (int) LongitudeManager.State(RssiSerializer.Connection(this)) == UserList.UnLoadQueue(560);
                    }
                    // Without a connection the result is a fixed looked-up flag.
                    return UserList.UnLoadQueue(564) != 0;
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
        }

        #region Validaciones de conexión

        /// <summary>
        /// Obtener estado de la conexión
        /// </summary>
        public bool IsClosed {
            get {
                try {
                    // Same structure as IsOpen, but compared with a different looked-up state
                    // value. Both may be false at once, so code that returns early on IsClosed
                    // does not prove the connection is open.
                    if (RssiSerializer.Connection(this) != null) {
                        return (int) LongitudeManager.State(RssiSerializer.Connection(this)) == UserList.UnLoadQueue(568);
                    }
                    return UserList.UnLoadQueue(572) != 0;
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
        }

        #endregion

        /// <summary>
        /// Identificador de existencia de base de datos
        /// </summary>
        /// <returns>Existe</returns>
        public bool Exists() {
            try {
                // Checks the file for the current FileName. It throws when the folder is empty,
                // because it reads FilePath.
                return FileExists(FilePath);
            } catch (Exception e) {
                ControlPacketResolver.UnLoadQueue(e, this);
                throw;
            }
        }

        /// <summary>
        /// Identificador de existencia de archivo de base de datos
        /// </summary>
        /// <param name="name">Nombre base de datos</param>
        /// <returns>Existe</returns>
        private bool Exists(string name) {
            try {
                // Builds the same kind of path as FilePath for any name plus the extension, so
                // another file can be checked without changing FileName.
                return FileExists(SolutionStack.Format(LantedexDictionary.UnLoadQueue(392), databaseFolder, Path.DirectorySeparatorChar, DockingPaneProvider.Concat(name, databaseExtension)));
            } catch (Exception e) {
                ControlPacketResolver.JoinView(e, this, name);
                throw;
            }
        }

        /// <summary>
        /// Identificador de existencia de archivo de base de datos
        /// </summary>
        /// <param name="path">Nombre base de datos</param>
        /// <returns>Existe</returns>
        protected virtual bool FileExists(string path) {
            try {
                // Virtual so a derived class can change how a file counts as present. Backup and
                // both Exists overloads go through it.
                return ChannelTable.FileExists(path);
            } catch (Exception e) {
                ControlPacketResolver.JoinView(e, this, path);
                throw;
            }
        }

        /// <summary>
        /// Desbloquear conexión de sqlite
        /// </summary>
        /// <param name="fileName">Nombre del archivo a desbloquear</param>
        /// <param name="password">Clave de cifrado</param>
        /// <returns>Se desbloqueó correctamente</returns>
        internal virtual bool Unlock(string fileName, string password) {
            try {
                // An open connection is left as it is and a looked-up flag is returned; the new
                // file name and password are not applied.
                if (IsOpen) {
                    return UserList.UnLoadQueue(576) != 0;
                }
                try {
                    // FileName and Password are set before the existence check, so they stay
                    // changed even when the method returns early.
                    FileName = fileName;
                    Password = password;
                    // A missing file is not created here; a looked-up flag is returned instead.
                    if (!Exists()) {
                        return UserList.UnLoadQueue(580) != 0;
                    }
                    // The key travels in the connection string here, unlike in Open, which calls
                    // SetPassword on a plain connection.
                    ShitType.SetConnection(this, ExpressionTable.NewConnection(BuildEncryptedConnectionString()));
                    // Exceptions from creating or opening the connection are swallowed, so the
                    // caller learns of failure only from the returned IsOpen.
                    MPDUEventArgs.Open(RssiSerializer.Connection(this));
                } catch (Exception) {
                }
                // Result is whatever IsOpen reports after the attempt.
                return IsOpen;
            } catch (Exception e) {
                ControlPacketResolver.BuildEmulator(e, this, fileName, null, false);
                throw;
            }
        }

        /// <summary>
        /// New Connection - Principal open connection method
        /// Dispose connection
        /// </summary>
        /// <param name="fileName">Nombre de archivo de base de datos</param>
        /// <param name="tables">Consultas a ejecutar al abrir</param>
        /// <param name="password">Clave de cifrado</param>
        /// <param name="backup">Crear backup</param>
        /// <returns>Return is connected</returns>
        public virtual bool Open(string fileName, List<string> tables, string password = "", bool backup = false) {
            // The exception is kept in a local so the return value can take the failure into
            // account after the catch has run.
            Exception ex = null;
            try {
                NativeEditor.Print(LantedexDictionary.UnLoadQueue(592));
                // When a connection is already open, the method returns at once and ignores the
                // new name, password, backup flag and setup statements.
                if (IsOpen) {
                    return UserList.UnLoadQueue(584) != 0;
                }
                // FileName and Password must be set before Backup, Exists and the connection
                // string, because all three read them.
                FileName = fileName;
                Password = password;
                /// Crear backup
                if (backup) {
                    // The backup copy is made before connecting, so it shows the file as it was
                    // before this session's setup statements run.
                    Backup();
                }
                if (Exists()) {
                    try {
                        // The timestamp of an existing file is updated; a failure here is ignored
                        // and does not stop the open.
                        IBSSTable.Touch(FilePath);
                    } catch {
                    }
                }
                /// Open Conection
                ShitType.SetConnection(this, ExpressionTable.NewConnection(BuildConnectionString()));
                // When HasPassword holds, the password is set on the connection object before Open
                // is called on it.
                if (HasPassword) {
                    RssiSite.SetPassword(RssiSerializer.Connection(this), Password);
                }
                MPDUEventArgs.Open(RssiSerializer.Connection(this));
                // The state is copied to a local because the logging helper takes it by reference.
                bool connected = IsOpen;
                NativeEditor.WriteLine(DockingPaneProvider.Concat(LantedexDictionary.UnLoadQueue(603), KeyInfo.ToText(ref connected)));
                // Setup statements only run on an open connection, and a null list skips them.
                if (IsOpen && tables != null) {
                    // The statements only run when the list is longer than a looked-up threshold.
                    if (HeatmapHelper.Count(tables) > UserList.UnLoadQueue(588)) {
                        // All setup statements share one transaction. ExecuteInTransaction does
                        // nothing unless HasTransaction holds, so the statements depend on
                        // BeginTransaction having started one.
                        BeginTransaction();
                        foreach (string statement in tables)
                            using (SQLiteCommand command = AntiDebugInfo.NewCommand(statement))
                                ExecuteInTransaction(command);
                        // Commit is reached only when every statement succeeded; the first failure
                        // jumps to the catch below.
                        Commit();
                    }
                }
            } catch (Exception e) {
                ex = e;
                // A failed setup statement rolls the shared transaction back, and Open reports the
                // failure.
                if (HasTransaction) {
                    Rollback();
                }
                // The failure message is written out, and the exception is not rethrown.
                NativeEditor.WriteLine(DockingPaneProvider.Concat(LantedexDictionary.UnLoadQueue(608), ex == null ? null : RetriesEditor.ToText(ex)));
            }
            // Success needs both no exception and an open connection, so a failed setup statement
            // gives false even though the connection may still be open.
            return ex == null && IsOpen;
        }

        /// <summary>
        /// Close connection
        /// </summary>
        /// <param name="reset">Reiniciar variables</param>
        protected void Close(bool reset = true) {
            try {
                // Without a connection, only the stored file name is cleared.
                if (RssiSerializer.Connection(this) != null) {
                    try {
                        /// Commit
                        if (HasTransaction) {
                            // A pending transaction is committed on close, not rolled back, so
                            // unfinished work is kept.
                            Commit();
                        }
                        if (reset) {
                            // With reset, CreateDatabase runs one stored statement on the open
                            // connection before it closes.
                            CreateDatabase();
                        }
                        /// Close
                        if (IsOpen) {
                            // The connection is closed only when reported open, but it is disposed
                            // in every case.
                            HeatmapEditor.Close(RssiSerializer.Connection(this));
                        }
                        // Failures from commit, reset, close or dispose are all swallowed so the
                        // teardown goes on to clear the reference.
                        ComponentEditor.Dispose(RssiSerializer.Connection(this));
                    } catch {
                    }
                    // The reference is cleared even after a failed close, so IsOpen and IsClosed
                    // then take their no-connection branch.
                    ShitType.SetConnection(this, null);
                }
                // The file name is cleared last, so a new Open must be given a file name again.
                databaseFile = string.Empty;
            } catch (Exception e) {
                ControlPacketResolver.JoinView(e, this, reset);
                throw;
            }
        }

        /// <summary>
        /// Check in dispose
        /// </summary>
        /// <param name="critical">Objetos críticos del sistema</param>
        /// <param name="reset">Reiniciar variables</param>
        internal virtual void Dispose(bool critical, bool reset) {
            try {
                // The critical flag is only passed on to the resolver on error; closing depends
                // only on reset.
                Close(reset);
            } catch (Exception e) {
                ControlPacketResolver.Monitordriver(e, this, critical, reset);
                throw;
            }
        }

        /// <summary>
        /// Comenzar transacción
        /// </summary>
        public void BeginTransaction() {
            try {
                // On a closed connection no transaction is started and nothing is reported.
                if (IsClosed) {
                    return;
                }
                // Any current transaction is committed first, because the class keeps a single
                // transaction field and a new one would replace it.
                Commit();
                // The lock flag starts from a looked-up value and is set by the enter call, so the
                // finally block releases the instance lock only when it was taken.
                bool lockTaken = UserList.UnLoadQueue(592) != 0;
                try {
                    DataPacketEditor.Enter(this, ref lockTaken);
                    // The new transaction is stored while the lock is held, the same lock that
                    // Commit and Rollback take.
                    transaction = WindowFactory.BeginTransaction(RssiSerializer.Connection(this));
                } finally {
                    if (lockTaken) {
                        UPnPType.Exit(this);
                    }
                }
            } catch (Exception e) {
                ControlPacketResolver.Monitordriver(e, this, false, false);
                throw;
            }
        }

        /// <summary>
        /// Comenzar transacción
        /// </summary>
        /// <param name="command">Comando de base de datos</param>
        public void ExecuteInTransaction(SQLiteCommand command) {
            try {
                // Commands are dropped without notice when the connection is closed.
                if (IsClosed) {
                    return;
                }
                // Without a transaction the command is not run at all, so it is neither executed
                // on its own nor reported as skipped.
                if (HasTransaction) {
                    ScreenService.SetTransaction(command, transaction);
                    CryptoHelper.ExecuteNonQuery(command);
                }
            } catch (Exception e) {
                ControlPacketResolver.JoinView(e, this, command);
                throw;
            }
        }

        /// <summary>
        /// Ejecutar commit en transacción actual
        /// </summary>
        public void Commit() {
            try {
                // Nothing happens on a closed connection, and the transaction field is not cleared
                // in that case.
                if (IsClosed) {
                    return;
                }
                bool lockTaken = UserList.UnLoadQueue(596) != 0;
                try {
                    DataPacketEditor.Enter(this, ref lockTaken);
                    // The transaction is committed only while HasTransaction holds, and it is
                    // disposed either way.
                    if (transaction != null) {
                        if (HasTransaction) {
                            PartitionScope.Commit(transaction);
                        }
                        TRUEDictionary.Dispose(transaction);
                    }
                    // The field is cleared even when it was already null, so the next
                    // BeginTransaction starts fresh.
                    transaction = null;
                } finally {
                    if (lockTaken) {
                        UPnPType.Exit(this);
                    }
                }
            } catch (Exception e) {
                ControlPacketResolver.Monitordriver(e, this, false, false);
                throw;
            }
        }

        /// <summary>
        /// Ejecutar rollback en transacción actual
        /// </summary>
        public void Rollback() {
            try {
                if (IsClosed) {
                    return;
                }
                bool lockTaken = UserList.UnLoadQueue(600) != 0;
                try {
                    DataPacketEditor.Enter(this, ref lockTaken);
                    // Same steps as Commit but with rollback; a rollback failure is reported and
                    // rethrown, and the field is then not cleared.
                    if (transaction != null) {
                        if (HasTransaction) {
                            ToleranceEditor.Rollback(transaction);
                        }
                        TRUEDictionary.Dispose(transaction);
                    }
                    // Clearing the field lets Open's error path and Close tell that nothing is
                    // pending any more.
                    transaction = null;
                } finally {
                    if (lockTaken) {
                        UPnPType.Exit(this);
                    }
                }
            } catch (Exception e) {
                ControlPacketResolver.Monitordriver(e, this, false, false);
                throw;
            }
        }

        #endregion

        #region Impl

        /// <summary>
        /// Comando crear base de datos
        /// </summary>
        /// <returns>Si la base de datos se creo correctamente</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool CreateDatabase() {
            SQLiteCommand command = null;
            bool          created = false;
            try {
                if (IsClosed) {
                    // A closed connection gives a looked-up flag without running anything.
                    return UserList.UnLoadQueue(640) != 0;
                }
                command = NotesOptions.CreateCommand(RssiSerializer.Connection(this));
                try {
                    // The statement text is a fixed string from the lookup table, the same every
                    // time, and it runs on each Close with reset.
                    ObfuscatedLicDictionary.SetCommandText(command, LantedexDictionary.UnLoadQueue(683));
                    CryptoHelper.ExecuteNonQuery(command);
                    created = UserList.UnLoadQueue(644) != 0;
                } finally {
                    // The command is disposed in finally whether the statement worked or not.
                    if (command != null) {
                        DNSResolver.Dispose(command);
                    }
                }
                // The result reflects a looked-up value set after execution. Execution errors are
                // not turned into false; they reach the outer catch and are rethrown.
                return created;
            } catch (Exception e) {
                ControlPacketResolver.Monitordriver(e, this, command, created);
                throw;
            }
        }

        /// <summary>
        /// Commando de consulta
        /// </summary>
        /// <param name="query">Query</param>
        /// <returns>True</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool ExecuteNonQuery(string query) {
            SQLiteCommand command  = null;
            bool          executed = false;
            try {
                // Same steps as CreateDatabase but with caller text. Unlike Execute, this method
                // rethrows errors from SQLite instead of returning false.
                if (IsClosed) {
                    return UserList.UnLoadQueue(648) != 0;
                }
                command = NotesOptions.CreateCommand(RssiSerializer.Connection(this));
                try {
                    // The query text goes in unchanged, so the caller must build it safely.
                    ObfuscatedLicDictionary.SetCommandText(command, query);
                    CryptoHelper.ExecuteNonQuery(command);
                    executed = UserList.UnLoadQueue(652) != 0;
                } finally {
                    if (command != null) {
                        DNSResolver.Dispose(command);
                    }
                }
                return executed;
            } catch (Exception e) {
                ControlPacketResolver.BuildEmulator(e, this, query, command, executed);
                throw;
            }
        }

        /// <summary>
        /// Commando de consulta
        /// </summary>
        /// <param name="command">Query</param>
        /// <param name="dispose">Liberar el comando al terminar</param>
        /// <returns>True</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Execute(SQLiteCommand command, bool dispose = false) {
            try {
                // A null command or a closed connection gives a looked-up result with no
                // exception.
                if (command == null || IsClosed) {
                    return UserList.UnLoadQueue(656) != 0;
                }
                try {
                    // The command is bound to this instance's connection, replacing any connection
                    // it held.
                    AccessPointService.SetConnection(command, RssiSerializer.Connection(this));
                    CryptoHelper.ExecuteNonQuery(command);
                    // Success returns one looked-up flag. Any execution error is swallowed and
                    // returns the other one in the catch below.
                    return UserList.UnLoadQueue(664) != 0;
                } catch {
                    return UserList.UnLoadQueue(660) != 0;
                } finally {
                    // Disposing happens in finally, so with dispose set the command cannot be
                    // reused even after a failure.
                    if (dispose) {
                        ComponentEditor.Dispose(command);
                    }
                }
            } catch (Exception e) {
                ControlPacketResolver.BuildEmulator(e, this, command, dispose, false);
                throw;
            }
        }

        /// <summary>
        /// Consulta de datos
        /// </summary>
        /// <param name="command">Query</param>
        /// <param name="dispose">Liberar el comando al terminar</param>
        /// <returns>List object[]</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public List<object[]> Query(SQLiteCommand command, bool dispose = false) {
            // The list is created first so that every path, including a closed connection or an
            // error, returns a non-null list.
            List<object[]> rows = PowerContext.NewRowList();
            // A null command or a closed connection yields the empty list and does not dispose the
            // command, even when dispose is set.
            if (command == null || IsClosed) {
                return rows;
            }
            SQLiteDataReader reader = null;
            object[]         row    = null;
            try {
                // Rows are only added when the reader reports more fields than a looked-up
                // threshold; each row is a new array filled with all field values.
                AccessPointService.SetConnection(command, RssiSerializer.Connection(this));
                reader = RegistryProvider.ExecuteReader(command);
                row    = null;
                while (ClientRequestingOptions.Read(reader))
                    if (WirelessTable.FieldCount(reader) > UserList.UnLoadQueue(668)) {
                        row = indexList.NewArray(WirelessTable.FieldCount(reader));
                        HeatmapSet.GetValues(reader, row);
                        ControlPacketSerializer.Add(rows, row);
                    }
            } catch (Exception ex) {
                // An error is not thrown. A new row is appended whose looked-up slot holds the
                // exception message, after any rows already read, so callers must tell this row
                // apart from data.
                object[] errorRow = ControlStack.NewArray(UserList.UnLoadQueue(672));
                errorRow[UserList.UnLoadQueue(676)] = SeenDALoader.Message(ex);
                ControlPacketSerializer.Add(rows, errorRow);
            } finally {
                // The reader, and the command when asked, are disposed in finally on both the
                // success and the error path.
                if (reader != null) {
                    SymbolManager.Dispose(reader);
                }
                if (dispose) {
                    ComponentEditor.Dispose(command);
                }
            }
            return rows;
        }

        /// <summary>
        /// Extraer el micro id mayor en base de datos
        /// </summary>
        /// <param name="table">Tabla</param>
        /// <returns>Id mayor</returns>
        public int GetMaxId(string table) {
            List<object[]> rows  = null;
            int            maxId = default;
            try {
                // The statement is the table name between two looked-up pieces, and the command is
                // disposed according to a looked-up flag.
                rows = Query(AntiDebugInfo.NewCommand(typeDesigner.Concat(LantedexDictionary.UnLoadQueue(698), table, LantedexDictionary.UnLoadQueue(787))), UserList.UnLoadQueue(680) != 0);
                // A value is read only when the result list is non-empty and the selected row has
                // elements. An error row from Query also passes this check, and the failed number
                // conversion then ends in the catch.
                if (CommandType.Count(rows) != 0 && TreeNodeInvoker.Length(MenuItemOptions.Row(rows, UserList.UnLoadQueue(684))) != 0) {
                    maxId = StationConverter.ToInt32(MenuItemOptions.Row(rows, UserList.UnLoadQueue(692))[UserList.UnLoadQueue(696)]);
                    // Values below a looked-up bound are replaced by a looked-up value, so callers
                    // never get a result under that bound.
                    return maxId < UserList.UnLoadQueue(700) ? UserList.UnLoadQueue(704) : maxId;
                }
                return UserList.UnLoadQueue(688);
            } catch (Exception) {
                // Any exception, including a failed conversion or a missing index, gives a fixed
                // looked-up fallback and is not reported.
                return UserList.UnLoadQueue(708);
            }
        }

        /// <summary>
        /// Extraer el micro id mayor en base de datos
        /// </summary>
        /// <param name="keyColumn">Columna llave</param>
        /// <param name="query">Consulta en SQLite</param>
        /// <returns>MaxId after Query</returns>
        public int GetMaxId(string keyColumn, string query) {
            int maxId = default;
            try {
                // The caller's query is placed between looked-up pieces with the key column after
                // them. There is no length check on the result, so an empty result throws here and
                // goes to the catch.
                maxId = StationConverter.ToInt32(MenuItemOptions.Row(Query(AntiDebugInfo.NewCommand(NodeProvider.Concat(LantedexDictionary.UnLoadQueue(790), query, LantedexDictionary.UnLoadQueue(813), keyColumn)), UserList.UnLoadQueue(712) != 0), UserList.UnLoadQueue(716))[UserList.UnLoadQueue(720)]);
                // Values at or above a looked-up bound are kept, others are replaced by a
                // looked-up value.
                return maxId >= UserList.UnLoadQueue(724) ? maxId : UserList.UnLoadQueue(728);
            } catch (Exception) {
                return UserList.UnLoadQueue(732);
            }
        }

        /// <summary>
        /// Dispose database and commit if connection is open
        /// </summary>
        public void Dispose() {
            try {
                // Both flags come from the lookup table; only the reset flag decides whether Close
                // runs CreateDatabase before closing.
                Dispose(UserList.UnLoadQueue(736) != 0, UserList.UnLoadQueue(740) != 0);
            } catch (Exception e) {
                ControlPacketResolver.UnLoadQueue(e, this);
                throw;
            }
        }

        #endregion
    }
}

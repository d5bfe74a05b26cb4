using System;

namespace Utility
{
    public class Status
    {
        /// <summary>
        /// These numeric values are what callers and stored data see, so existing numbers must not
        /// change. The values are set explicitly, which is why 53 can sit before 52; a new code
        /// needs an unused number.
        /// </summary>
        public enum eStatus
        {
            SUCCESS = 0,                //operazione terminata con successo
            INVALID_INPUT = 1,          //input non validi
            ERROR = 2,                  //errore generico
            ERROR_DB_CONNECTION = 3,    //errore di connessione al database
            OBJ_REQUIRED = 4,           //oggetto richiesto
            NO_ITEM_FIND = 5,           //nessun dato trovato
            XPO_SESSION_REQUIRED = 6,   //sessione xpo richiesta
            INVALID_ID = 7,             //id identity non  valido
            INVALID_IP = 8,             //ip o porta non validi
            INVALID_DB_NAME = 9,        //nome del database non valido
            FILE_NOT_FOUND = 10,        //file non trovato
            KEY_EXIST = 11,             //chiave univoca già presente
            ACCESS_DENIED = 12,         //accesso negato
            CANCELED = 13,              //operazione annullata
            INVALID_LOGIN = 14,         //login non valido
            INVALID_COUNT = 15,         //conteggio non valido
            EMPTY_ENVIRONMENT = 16,     //senza ambienti richiede inserimento
            ERROR_SERIALIZE = 17,       //serializzazione fallita
            ERROR_LOAD_VIEW = 18,       //errore caricamento contenuto view/form
            RELATION_REQUIRED = 19,     //richiesta una relazione con l'oggetto
            INITIALIZE_LOGGER = 20,     //errore durante l'inizializzaizone del file log/logger
            ITEMS_REQUIRED = 21,        //richiesti in elenco
            INVALID_PARAMETER = 22,     //parametro non valido
            FAILED = 23,                //errore o fallimento
            INVALID_HANDLE = 24,        //handle o riferimento non valido
            CONTEXT_ERROR = 25,         //mancanza di informazioni contestuali
            INVALID_NUMBER = 26,        //numero non valido
            INVALID_CAST = 27,          //cast non valido
            ELIMINATION_NOT_ALLOWED = 28,//eliminazione non permessa
            KEY_NOT_EXIST = 29,         //chiave univoca non presente
            OPERATION_NOT_ALLOWED = 30, //operazione non permessa
            CHECK_RELATION = 31,        //verificare le relazioni presenti
            TYPE_NOT_IMPLEMENTED = 32,  //tipo non implementato
            INVALID_HEADER = 33,        //intestazione non valida
            COMMAND_NOT_FOUND = 34,     //comando non trovato
            NOT_IMPLEMENTED = 35,       //non implementato
            INVALID_ASSOCIATION = 36,   //associazione non ammessa
            ALREADY_INITIALIZED = 37,   //precedentemente inizializzato
            INVALID_GUID = 38,          //guid non valido
            GUID_REQUIRED = 39,         //guid richiesto
            NO_CONNECTION = 40,         //connessione non presente
            PERMISSION_DENIED = 41,     //accesso/modifica non permesso
            DUPLICATE_SERIAL_CODE = 42, //codice seriale duplicato
            DATABASE_UPDATED = 43,      //database aggiornato: occorre riavviare l'applicativo
            CHECK_SERIES_RELATION= 44,  //verificare relazione con serie documentali
            AVAILABLE = 45,             //risorsa presente
            UNAVAILABLE = 46,           //risorsa mancante
            EXPIRED = 47,               //elemento scaduto
            UPDATED = 48,               //aggiornato
            OUTDATED = 49,              //non aggiornato
            PRINTER_ERROR = 50,         //errore con la stampante
            ACCOUNT_NOT_CONFIRMED = 51, //manca conferma account da parte dell'utente
            MOBILE_PHONE_NOT_CONFIRMED = 53,//manca conferma del cellulare della controparte
            LOG = 52,                   //ho creato un log
            INCOMPLETE_PROFILE = 54,    //profilo incompleto
            TWO_FACTOR_AUTH_REQUIRED = 55, //richiesta autenticazione a due fattori
            DATABASE_NOT_UPDATED = 56, //database non aggiornato
            DATABASE_VERSION_MISMATCH = 57, //versione del database non corrispondente
            OBJ_DELETED = 58, //oggetto eliminato
        }

        #region Constructors

        public Status() { }

        #endregion

        #region Nested type: Result

        /// <summary>
        /// Outcome of an operation: a status, an optional exception and a duration. The default
        /// Status is SUCCESS (0).
        /// </summary>
        public class Result
        {
            #region Properties

            public eStatus Status { get; set; }

            /// <summary>
            /// For any status other than SUCCESS the getter never returns null: the first read
            /// creates and keeps a generic exception that names the status. A SUCCESS result
            /// returns whatever was assigned.
            /// </summary>
            public Exception Error
            {
                get
                {
                    //se non ho impostato un'eccezione ma lo stato non è di successo
                    //istanzio comunque un'eccezione
                    if (m_cError == null && Status != eStatus.SUCCESS)
                    {
                        this.m_cError = new Exception("Operation Error. Status " + this.Status);
                    }

                    return m_cError;
                }
                set { this.m_cError = value; }
            }
            private Exception m_cError { get; set; }

            /// <summary>
            /// The unit is up to the caller; nothing here sets the value apart from its zero
            /// default.
            /// </summary>
            public long ExecutionTime { get; set; } = 0;

            #endregion

            #region Constructors

            public Result(eStatus eStatus, Exception cException = null)
            {
                this.Status = eStatus;
                this.Error = cException;
            }

            /// <summary>
            /// A null or empty message leaves Error unset, so the getter builds the generic text
            /// later.
            /// </summary>
            public Result(eStatus eStatus, string csError)
            {
                this.Status = eStatus;
                if (!string.IsNullOrEmpty(csError)) { this.Error = new Exception(csError); }
            }

            /// <summary>
            /// Status is ERROR. "new Result()" without arguments does not reach this constructor:
            /// C# picks the parameterless one, which leaves SUCCESS.
            /// </summary>
            public Result(Exception cException = null)
            {
                this.Status = eStatus.ERROR;
                this.Error = cException;
            }

            /// <summary>
            /// Yields SUCCESS with no error. CacheManager returns it as its success value.
            /// </summary>
            public Result()
            {

            }

            #endregion
        }

        #endregion
    }
}

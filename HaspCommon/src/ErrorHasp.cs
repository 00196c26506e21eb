using System.Collections;

namespace HaspCommon
{
    // Класс обрабатывает коды возвращемые Хасп ключами
    internal class ErrorHasp
    {
        /// <summary>
        /// Built on the first lookup and reused afterwards.
        /// </summary>
        private static Hashtable hashTable;
        
        /// <summary>
        /// The null check makes only the first call fill the table. Hashtable.Add throws on a
        /// repeated key, so each code may be added only once or the first lookup fails.
        /// </summary>
        protected static void Init()
        {
            if (hashTable == null)
            {
                // Negative codes and positive codes are kept as two separate ranges of key status
                // values. Codes not listed here, such as 9 or 12, have no entry.
                hashTable = new Hashtable();
                // Internal server error
                hashTable.Add(-999, "Внутренняя ошибка сервера");
                // Needs to be connected to a server but it is missing
                hashTable.Add(-121, "Необходимо подключение к серверу, но он недоступен");
                // Not allowed in current configuration
                hashTable.Add(-120, "Не разрешено при данной комбинации конфигурационных файлов на клиенте и сервере");
                // Parameter doesn't meet requirments of function
                hashTable.Add(-112, "Ошибка параметра функции");
                // Desired network protocol not supported
                hashTable.Add(-111, "Желаемый протокол сети не поддерживается");
                // Minimum protocol level not supported
                hashTable.Add(-110, "Минимальый уровень протокола не поддерживается");
                // Detached mode is not possible under network
                hashTable.Add(-103, "Detached режим не возможен в сети");
                // Function parameter error.
                hashTable.Add(-102, "Ошибка параметра функции");
                // Desired network protocol not supported
                hashTable.Add(-101, "Желаемый протокол сети не поддерживается");
                // Source buffer is empty
                hashTable.Add(-100, "Буфер данных пуст");
                // Invalid parameter type
                hashTable.Add(-29 , "Неверный тип параметра");
                // Key ID not supported by dongle
                hashTable.Add(-28 , "Ключ ID не поддерживается ключом USB");
                // Requested time slot unavailable
                hashTable.Add(-27 , "Запрошенный временной интервал недоступен");
                // Device not ready
                hashTable.Add(-26 , "Устройство не готово");
                // Specified privilege not found
                hashTable.Add(-25 , "Указанная привилегия не обнаружена");
                // Required privilege not granted
                hashTable.Add(-24 , "Требуемая привилегия не предоставлена");
                // Password required
                hashTable.Add(-23 , "Требуется пароль");
                // Old password invalid
                hashTable.Add(-22 , "Неверный старый пароль");
                // Function unavailable
                hashTable.Add(-21 , "Функция недоступна");
                // Function not implemented
                hashTable.Add(-20 , "Функция не реализована");
                // Not all data could be written
                hashTable.Add(-13 , "Не смог записать все данные");
                // Persistent memory not available
                hashTable.Add(-12 , "Долговременная память недоступна");
                // Session expired
                hashTable.Add(-11 , "Истекло время сеанса");
                // Network needed but missing
                hashTable.Add(-10 , "Требуется сеть но отсутствует");
                // No more sessions available
                hashTable.Add(-9  , "Больше нет доступных сеансов");
                // Maximum queue length exceeded
                hashTable.Add(-8  , "Максимальная длина очереди превышена");
                // Access denied due to conflicting license type
                hashTable.Add(-7  , "Доступ запрещен из-за конфликтного типа лицензирования");
                // Command terminated due to reset
                hashTable.Add(-6  , "Команда прервана из-за сброса");
                // Time service malfunction
                hashTable.Add(-5  , "Сбой в работе службы времени");
                // Access log is full
                hashTable.Add(-4  , "Log доступа заполнен");
                // Shown to the user as "key ID not supported by the USB key".
                hashTable.Add(-3  , "Ключ ID не поддерживается ключом USB");
                // Communications error
                hashTable.Add(-2  , "Ошибка связи");
                // Shown to the user as "requested time slot unavailable".
                hashTable.Add(-1  , "Запрошенный временной интервал недоступен");
                // Too many open sessions
                hashTable.Add(1   , "Error: Too many open sessions");
                // Requested key algorithm not present
                hashTable.Add(2   , "Error Requested key algorithm not present");
                // Insufficient space to create new entry
                hashTable.Add(3   , "Error no more entries");
                // Time-out.
                hashTable.Add(4   , "Error time is out");
                // Invalid address
                hashTable.Add(5   , "Error Invalid address");
                // Specified entry size exceeds file size
                hashTable.Add(6   , "Error Specified entry size exceeds file size");
                // Size of specified buffer insufficient
                hashTable.Add(7   , "Error the buffer for data is not large enough (8 in v2 dk)");
                // Invalid data file format
                hashTable.Add(8   , "Error an error occured accessing the data file");
                // Specified file not found
                hashTable.Add(10  , "Error Specified file not found");
                // Insufficient permissions to perform requested function
                hashTable.Add(11  , "Error Insufficient permissions to perform requested function");
                // Invelope must be open
                hashTable.Add(15  , "Error Invelope must be open");
                // Invalid filename specified
                hashTable.Add(18  , "Error Invalid filename specified");
                // Error occurred accessing a file
                hashTable.Add(19  , "An error occurred accessing a file ");
                // Unable to contact licensing service
                hashTable.Add(20  , "Unable to contact licensing service");
                // Not implemented in this version
                hashTable.Add(21  , "Error Not implemented in this version");
                // Not implemented under Windows 95/98
                hashTable.Add(22  , "Error 95/98 Not implemented under Windows 95/98");
                // Local service conflicts with existing service configuration
                hashTable.Add(23  , "Error Local service conflicts with existing service configuration");
                // Error in communications driver or network communications
                hashTable.Add(24  , "An error occurred in the communications driver or network communications.");
                // License Format error
                hashTable.Add(25  , "Error License Format error");
                // Specified service conflicts with hardware type of installed key
                hashTable.Add(26  , "Error Specified service conflicts with hardware type of installed key");
                // Supplied directory path is too deep
                hashTable.Add(28  , "Error Supplied directory path is too deep");
                // Product User License Quota exceeded
                hashTable.Add(30  , "Error Product User License Quota exceeded");
                // Client process detached from resource server
                hashTable.Add(33  , "Error Client process has become detached");
                // Session time expired.
                hashTable.Add(34  , "Истекло время сеанса");
                // Call cannot execute this version
                hashTable.Add(40  , "Error Unsupported version");
                // Small transfer buffer
                hashTable.Add(129 , "Error the transfer buffer is too small (32 and only 256 byte max in v2 dk)");
                // Size of specified buffer insufficient
                hashTable.Add(130 , "Error size of specified buffer insufficient");
                // feature not supported in this version
                hashTable.Add(131 , "Error feature is not supported in this version");
                // XML scope not equal to 'REALTIME'
                hashTable.Add(132 , "Error XML scope is not equal to 'REALTIME'");
                // Internal error in the API library.
                hashTable.Add(133 , "Error An internal error occurred in the API library");
                // Invalid context handle specified
                hashTable.Add(134 , "Error Invalid context handle specified ");
                // Tried destroy context handle that was not created using haspoem_context_create                    
                hashTable.Add(135 , "Error Tried destroy context handle but it wasn't created with haspoem_context_create нас");
                // New XML document request received while write not finished                    
                hashTable.Add(136 , "Error New XML document request received while write has not finished");
                // The marshaller or parser could not build a correct XML document.
                hashTable.Add(137 , "Error Marshaller/Parser could not create a correct XML document");
                // session unexpectedly closed                    
                hashTable.Add(138 , "Error Session unexpectedly closed");
                // An invalid or malformed XML document received                    
                hashTable.Add(139 , "Error An invalid or malformed XML document received");
                // The specified option is invalid or the value is unsupported                    
                hashTable.Add(140 , "Error The specified option is invalid or the value is unsupported");
                // The specified option cannot be changed after haspoem_session was called, haspoem_session has success                                        
                hashTable.Add(141 , "Error The specified option cannot be changed after haspoem_session was called, haspoem_session has success");
                // The option HP_OPTION_HOSTSELECT is set to HP_HOSTSELECT_MANUAL but the offline file is not the manual selected host.                                        
                hashTable.Add(142 , "Error The option HP_OPTION_HOSTSELECT is set to HP_HOSTSELECT_MANUAL but the manual host was not selected ");
                // The information specified in the XML schema is not congruent within itself                                        
                hashTable.Add(150 , "Error The specified XML structure has invalid information");
                // A data file is referenced that was previously opened with a different value for TRUE-53/TRUE-56/HASP_FILEOFFSET_SHARED_READ                                        
                hashTable.Add(151 , "Error A data file is referenced that was previously opened with a different value for TRUE-53/TRUE-56/HASP_FILEOFFSET_SHARED_READ");
                // A data file is referenced that was previously opened with a different value for HASP_FILEOFFSET_SHARED_WRITE                                        
                hashTable.Add(152 , "Error A data file is referenced that was previously opened with a different value for HASP_FILEOFFSET_SHARED_WRITE");
                // The reply buffer was too small. The same code is also described as failure to
                // create a session id.
                hashTable.Add(153 , "Error The specified reply buffer size was too small - v7: Could not create session id, internal error");
                // The input buffer is too small to hold the XML reply document                    
                hashTable.Add(155 , "Error The input buffer was too small to contain the XML reply document");
            }
        }

        /// <summary>
        /// Returns null for a code with no entry, because the Hashtable indexer gives null for a
        /// missing key and the cast keeps it. Callers that concatenate the result then get only
        /// their own text.
        /// </summary>
        public static string Item(int error)        
        {
            // Called on every lookup so that no caller depends on the table having been built
            // beforehand.
            Init();
            return (string)hashTable[error];
        }
    }
}

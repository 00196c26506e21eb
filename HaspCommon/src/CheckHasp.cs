/*
 * Decides which numbered product options are licensed. It uses two sources: an option bit mask
 * kept in a registry value and bound to the C: volume serial number, or a hardware HASP key found
 * by scanning port numbers through the HASP library. The constructor loads the registry mask.
 * permitHaspOption tries that mask first, then falls back to isHasp, which runs checkHasp and then
 * checkStatus on each port in turn. The HASP calls share m_lptNum and the boxed slots m_param1 to
 * m_param4, so every call overwrites them. getPermissions turns the permitted options into one
 * readable sentence.
 */
using System;

using System.Text;
using Microsoft.Win32;
using System.Runtime.InteropServices;

using Aladdin.Hasp;
using EvdaTix;

namespace HaspCommon
{
    /// <summary>
    /// Subclasses can override optionPermited, logout, getLastStatus, getHaspID() and getHaspsID to
    /// change how results are read.
    /// </summary>
    public class CheckHasp
    {

        public enum PARAM 
        {
            Limited = 0,
            UnLimited = 1
        }

        /// <summary>
        /// Option identifiers, each one greater than the option index in its trailing comment. The
        /// identifier, not the index, is what optionPermited and virtualoptionPermited receive, so
        /// STRESS (1) maps to bit 0 of the virtual mask.
        /// </summary>
        public const int STRESS = 1;        //Option = 0
        public const int VPBINSTRESS = 2;    //Option = 1
        public const int DB = 3;            //Option = 2
        public const int MONITORING_VPB = 4; //Option = 3
        public const int REDUCESTRESS = 5;  //Option = 4
        public const int HRV = 6;           //Option = 5     
        public const int INTERPRETATION = 7; //Option = 6    
        public const int LP = 8;             //Option = 7
        public const int MEASUREMENTS = 9;   //Option = 8
        public const int DBSPORT = 10;        //Option = 9
        public const int HOLTER_NH1 = 11;    //Option = 10
        public const int HOLTER_NH2 = 12;    //Option = 11
        public const int NM2 = 13;           //Option = 12
        public const int NM4 = 14;           //Option = 13
        public const int NM6 = 15;           //Option = 14
        public const int NM8 = 16;           //Option = 15
        public const int T1 = 17;            //Option = 16                
        public const int EMS = 18;           //Option = 17
        public const int PRINTER_P1 = 19;    //Option = 18 //ПРИНТЕР
        public const int NM700 = 20;         //Option = 19
        public const int I3 = 21;            //Option = 20

        /// <summary>
        /// getPermissions loops from STRESS to HOLTER_NH4 (1 to 22), so EMS_NET (26) is never
        /// visited there.
        /// </summary>
        public const int HOLTER_NH4 = 22;    //Option = 21
        public const int EMS_NET  = 26;      //Option = 25

        /// <summary>
        /// Port number passed to every HASP call. The scan loops in isHasp and getHaspsID use this
        /// field as their counter, so after a successful isHasp it holds the port where the key was
        /// accepted, and after a scan that finds nothing it holds 256.
        /// </summary>
        protected int m_lptNum;
        protected int m_seedCode;
        protected int m_pass1;
        protected int m_pass2;

        /// <summary>
        /// Option bit mask taken from the high 32 bits of the registry value; 0 means no virtual
        /// options are active.
        /// </summary>
        protected int m_virtualHaspOptions;

        /// <summary>
        /// Boxed in/out slots shared by the HASP calls. Their meaning changes with the service used
        /// (see the inline names in each method), and each method resets the slots it reads before
        /// calling.
        /// </summary>
        protected Object m_param1;
        protected Object m_param2;
        protected Object m_param3;
        protected Object m_param4;
        /// <summary>
        /// Text of the last failure or status, cleared at the start of checkHasp and checkStatus
        /// and read by callers after isHasp.
        /// </summary>
        public string m_ErrorMessage;
        public int m_param;

        /// <summary>
        /// The passwords, seed code and port must be set before any HASP call. m_virtualHaspOptions
        /// is reset before readPsevdoHasp, which may then fill it in.
        /// </summary>
        public CheckHasp()
        {
            m_pass1 = 24207;
            m_pass2 = 9836;
            m_lptNum = 0;
            m_seedCode = 1200; 

            m_virtualHaspOptions = 0;
            m_param = 0;
            readPsevdoHasp();
        }

        /// <summary>
        /// Treats the third output slot as the status of the last ID read; it throws
        /// InvalidCastException unless that slot holds a boxed int.
        /// </summary>
        protected virtual int getLastStatus() 
        {
            return (int)m_param3;
        }

        /// <summary>
        /// Service that getHaspID(ref, int) uses to read a key's ID; subclasses may return a
        /// different one.
        /// </summary>
        protected virtual Aladdin.Hasp.HaspService getHaspID()
        {
            return Aladdin.Hasp.HaspService.Read;
        }

        //Чтение псевдо Хасп pеестра 
        private void readPsevdoHasp()
        {
            // Looks in the current-user hive first. When the value is missing, the empty default
            // makes checkKey do nothing.
            string strKey = RegistryHelper.GetSettingOther("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall", "DFZJ9t5TcwC1s1P4w5F1Oi8da9te4Tf7ueX96ec", "", Registry.CurrentUser);
            checkKey(strKey);                    
            
            // Consults the local-machine hive only when the current-user value gave no options: it
            // was absent, its high half was zero, or its serial did not match.
            if(m_virtualHaspOptions == 0)
            {
                strKey = RegistryHelper.GetSettingOther("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall", "DFZJ9t5TcwC1s1P4w5F1Oi8da9te4Tf7ueX96ec", "", Registry.LocalMachine);
                checkKey(strKey);
            }
        }

        private void checkKey(string strKey) 
        {
            long llocalKey = 0;

            // Convert.ToInt64 throws FormatException or OverflowException when the stored text is
            // not a 64-bit integer, and the exception propagates out of the constructor.
            if(!strKey.Equals(""))
            {
                llocalKey = Convert.ToInt64(strKey);

                // The value packs two halves. For example, 0x0000000500001234 gives mask 5 (bits 0
                // and 2, so STRESS and DB), and its low half 0x1234 must equal the volume serial.
                m_virtualHaspOptions = (int)(llocalKey >> 32);
                uint serialNumber;
                uint maxComponentLength;
                uint flags;

                // Each buffer holds 0x105 (261) characters, the capacity passed to the call.
                StringBuilder volumeName = new StringBuilder(0x105);
                StringBuilder fileSystemName = new StringBuilder(0x105);

                if (!Win32.GetVolumeInformation("C:\\", volumeName, volumeName.Capacity,
                    out serialNumber, out maxComponentLength, out flags, fileSystemName, fileSystemName.Capacity))
                {
                    // Turns the last Win32 error into an exception, so a failed volume query
                    // aborts construction.
                    Marshal.ThrowExceptionForHR(Marshal.GetHRForLastWin32Error());                       
                }

                // Binds the mask to this machine: when the low 32 bits differ from drive C:'s
                // serial number, the mask is discarded.
                if (((uint)(llocalKey & (long)0xFFFFFFFF)) != serialNumber)
                {
                    m_virtualHaspOptions = 0;
                }
            }
        }

        /// <summary>
        /// Returns optionPermited's result, or 0 when neither source allows the option. A nonzero
        /// virtual result returns at once without touching hardware. A zero virtual result still
        /// falls through to the hardware scan.
        /// </summary>
        public int permitHaspOption(int Option)
        {                                    
            int v = 0;
            if (m_virtualHaspOptions != 0)
            {
                v = optionPermited(Option);
                if (v != 0)
                {
                    return v;
                }
            }            

            if (!isHasp(true, Option))
            {
                // v can only be 0 here, because a nonzero virtual result has already returned.
                return v;
            }
            
            v = optionPermited(Option);            
            return v;
        }

        /// <summary>
        /// Runs the Check service on the current port and turns its second output into
        /// m_ErrorMessage. It fails when all three outputs are zero, when the second is 3 or 5, or
        /// when it is 0 on a key that isHASP4 does not report. Any other code sets a message but
        /// still returns true. For example, UserLimit 1 returns true with the parallel-connection
        /// text.
        /// </summary>
        private bool checkStatus()
        {
            // Issues its own Count and Status calls through local objects, so it does not disturb
            // the slots that are reset next.
            bool reverseStat = isHASP4();
            bool result = true;
            
            m_ErrorMessage = "";

            int OptionPermited = 0;
            int UserLimit = 0;
            int ClocK = 0;
            int discretParamCount = 0;           

            // Boxes fresh zeros into the slots so values left by an earlier service are not read
            // back as this call's results.
            m_param1 = OptionPermited;
            m_param2 = UserLimit;
            m_param3 = ClocK;
            m_param4 = discretParamCount;

            // Each method here issues this all-zero Count call before its real service call.
            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.Count, 0, 0, 0, 0, 0, 0, 0, null);
            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.Check, m_seedCode, m_lptNum, m_pass1, m_pass2, m_param1,
                                  m_param2, m_param3, m_param4);
            
            OptionPermited = (int)m_param1;
            UserLimit = (int)m_param2;
            ClocK = (int)m_param3;
            discretParamCount = (int)m_param4;
            
            // All three outputs zero is taken to mean the key could not be reached at all.
            if (OptionPermited == 0 && UserLimit == 0 && ClocK == 0)
            {
                m_ErrorMessage = "Ошибка обращения к ключу 1!";
                return false;
            }
            
            switch (UserLimit)
            {
                case 0:
                    // A zero code fails only when isHASP4 is false. With isHASP4 true, only the
                    // message is set.
                    m_ErrorMessage = !reverseStat ? "Этот ключ не может быть использован до введения в эксплуатацию!" : "Неправильно подключен ключ hasp";
                    if (!reverseStat)
                    {
                        result = false;
                    }	                                     
                    break;
                case 3:
                    m_ErrorMessage = "Срок действия ключа истек!";
                    break;
                case 5:                    
                    // Output 4 in the first slot selects the first text of each pair; isHASP4
                    // chooses which pair of texts is used.
                    if (reverseStat)
                        m_ErrorMessage = (4 == OptionPermited) ? "Доступ запрещен!" : "Ключ принадлежит другой станции!";
                    else
                        m_ErrorMessage = (4 == OptionPermited) ? "This key cannot be used until its start date!" : "Protection key doesn't correspond to this station!";
                    break;
                default:                    
                    if (reverseStat)
                        m_ErrorMessage = (4 == OptionPermited) ? "Время запроса истекло код ошибки: 10!" : "Превышено допустимое число одновременных подключений к MD-%1!";
                    else
                        m_ErrorMessage = (4 == OptionPermited) ? "Time request error 10!" : "Checking parallel connection error!";
                    break;
            }

            return result && (UserLimit != 3) && (UserLimit != 5);
        }

        /// <summary>
        /// Succeeds only when the Count service reports error code 0 and at least one key on
        /// m_lptNum.
        /// </summary>
        private bool checkHasp() 
        {
            m_ErrorMessage = "";

            int Errorcode = 0;

            m_param1 = (int)0;
            m_param3 = (int)0;  // Errorcode;
            
            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.Count, 0, 0, 0, 0, 0, 0, 0, null);
            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.Count, m_seedCode, m_lptNum, 0, 0, m_param1, null, m_param3, null);
            int getted = (int)m_param1;
            Errorcode = (int)m_param3;

            if (Errorcode != 0)
            {
                // ErrorHasp.Item returns null for a code it does not list, and concatenating null
                // leaves only the prefix.
                m_ErrorMessage = "Ключ не найден! " + ErrorHasp.Item(Errorcode);
            }
            else
            {
                if (getted == 0)
                {
                    m_ErrorMessage = "Ключ защиты не найден! ";
                }
            }

            return 0 == Errorcode && 0 < getted;
        }

        /// <summary>
        /// Queries the Status service and reports true only when its first output equals 1. The
        /// other output is not read.
        /// </summary>
        private bool isHASP4()
        {
            int isHASP4 = 0;
            int password = 0;

            Object hasAnswer = isHASP4;
            Object password1 = password;
            
            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.Count, 0, 0, 0, 0, 0, 0, 0, null);
            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.Status, m_seedCode, m_lptNum, m_pass1, m_pass2, hasAnswer, null, password1, null);
            isHASP4 = (int)hasAnswer;

            return 1 == isHASP4;
        }
              
        public virtual bool isHasp(bool bSilent) 
        {
            return isHasp(bSilent, 0);
        }
        
        /// <summary>
        /// Ports 1 to 3 are probed, then 201 to 255, which is 58 ports. The first port that passes
        /// both checkHasp and checkStatus ends the scan with m_lptNum left on it. m_ErrorMessage
        /// then reflects the last port tried.
        /// </summary>
        public virtual bool isHasp(bool bSilent, int prognum) 
        {
            bool bSilentBuff = bSilent;
            bSilent = true;

            for (m_lptNum = 1; m_lptNum <= 0xFF; ++m_lptNum)
            {
                // Jumping straight from 4 to 201 skips ports 4 through 200.
                if (m_lptNum == 4) m_lptNum = 201;    // этот порт зарезервирован                
                if (m_lptNum == 0xFF) bSilent = bSilentBuff;	// в последний раз сообщить пользователю

                if (!checkHasp()) continue;
                if (!checkStatus()) continue;                           

                return true;                
            }

            return false;
        }
        
        /// <summary>
        /// Uses the same port range as isHasp, but visits every port and gathers each found ID
        /// instead of stopping at the first.
        /// </summary>
        protected virtual void getHaspsID(ref string IDStrNum)
        {
            for (m_lptNum = 1; m_lptNum <= 0xFF; ++m_lptNum)
            {
                if (m_lptNum == 4) m_lptNum = 201;    // этот порт зарезервирован
                getHaspID(ref IDStrNum, m_lptNum);
            }
        }

        /// <summary>
        /// Appends the ID of the key on lptNum to IDStrNum when the status read through
        /// getLastStatus is 0, and leaves it unchanged otherwise.
        /// </summary>
        protected void getHaspID(ref string IDStrNum, int lptNum)
        {
            string strNum = "";

            int IDnum2 = 0;
            m_param1 = 0;   // IDnum;
            m_param2 = 0;   // IDdupli;
            m_param3 = 0;   // errCode;

            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.Count, 0, 0, 0, 0, 0, 0, 0, null);            
            Aladdin.Hasp.HaspKey.Hasp(getHaspID(), m_seedCode, lptNum, m_pass1, m_pass2, m_param1, m_param2, m_param3, null);

            if (getLastStatus() == 0) 
            {//если ключ найден
                // The second slot goes into the high 16 bits and the first into the low bits. For
                // example, IDdupli 2 and IDnum 5 give 0x20005, written as "Num131077".
                IDnum2 = (int)m_param2;    // IDdupli
                IDnum2 = IDnum2 << 16;
                IDnum2 = IDnum2 | (int)m_param1; // IDnum;

                strNum = String.Format("Num{0}", IDnum2);
                if (IDStrNum.Equals(""))
                {
                    IDStrNum = strNum;
                }
                else
                {
                    // Separates entries with ';' and skips text already present, so one key seen
                    // on several ports is listed once.
                    if (!IDStrNum.Contains(strNum))
                    {
                        IDStrNum = IDStrNum + ";" + strNum;
                    }
                }
            }
            
        }

        /// <summary>
        /// Clears the output before scanning, so the result lists only keys found in this call. It
        /// returns false when no port produced an ID.
        /// </summary>
        public bool haspID(ref string IDStrNum)
        {
            IDStrNum = "";
            getHaspsID(ref IDStrNum);
            
            if (IDStrNum.Equals(""))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Returns 1 when bit Address-1 of the virtual mask is set. For example, Address 3 (DB)
        /// tests value 4. Address 0 or below, or an empty mask, gives 0.
        /// </summary>
        protected int virtualoptionPermited(int Address)
        {
            if (m_virtualHaspOptions != 0)
            {
                uint value = 0x00000001;
                if (Address > 0)
                {
                    value = value << (Address - 1);
                    if ((m_virtualHaspOptions & value) != 0)
                    {
                        return 1;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Leaves str empty when no hardware key passes isHasp and no virtual mask is loaded.
        /// isHasp runs first, so the mask is checked only after a failed scan.
        /// </summary>
        public void getPermissions(ref string str)
        {
            str = "";
            
            if (!isHasp(true)
                && m_virtualHaspOptions == 0)
            {
                str = "";
                return;
            }

            int ECG = 0;
            int nbp = 0;
            int fn = 0;
            int icp = 0;
            int vpb = 0;
            int holter = 0;
            int ringer = 0;

            int status = 0;

            // Stand-alone options append their text as they are met, in identifier order. Grouped
            // options only raise a level, whose text is added after the loop. So with STRESS and
            // VPBINSTRESS both permitted, ECG ends at 3 and only the level-3 text appears.
            for (int i = STRESS; i <= HOLTER_NH4; ++i)
            {
                if ((status = optionPermited(i)) != 0)
                {
                    switch (i)
                    {                        
                        case STRESS:
                            if (ECG < 2)
                            {
                                ECG = 2;
                            }
                            break;                        
                        case VPBINSTRESS:
                            if (ECG < 3)
                            {
                                ECG = 3;
                            }
                            break;                        
                        case DB:
                            if (nbp < 1)
                            {
                                nbp = 1;
                            }
                            break;
                        case MONITORING_VPB:
                            str += "Автоматическое измерение артериального давления, ";
                            break;                        
                        case REDUCESTRESS:
                            if (ECG < 1)
                            {
                                ECG = 1;
                            }
                            break;
                        case HRV:
                            str += "Суточное мониторирование ЭКГ, ";
                            break;                       
                        case INTERPRETATION:
                            if (fn < 2)
                            {
                                fn = 2;
                            }
                            break;                        
                        case LP:
                            str += "Измерение биохимических показателей, ";
                            break;                        
                        case MEASUREMENTS:
                            if (fn < 1)
                            {
                                fn = 1;
                            }
                            break;                        
                        case DBSPORT:
                            if (nbp < 2)
                            {
                                nbp = 2;
                            }
                            break;                        
                        case HOLTER_NH1:
                            if (holter < 1)
                            {
                                holter = 1;
                            }
                            break;                        
                        case HOLTER_NH2:
                            if (holter < 2)
                            {
                                holter = 2;
                            }
                            break;                        
                        case NM2:
                            if (icp < 1)
                            {
                                icp = 1;
                            }
                            break;                        
                        case NM4:
                            if (icp < 2)
                            {
                                icp = 2;
                            }
                            break;                        
                        case NM6:
                            if (icp < 3)
                            {
                                icp = 3;
                            }
                            break;                        
                        case NM8:
                            if (icp < 4)
                            {
                                icp = 4;
                            }
                            break;                       
                        case T1:
                            str += "Измерение динамики отеков, ";
                            break;                       
                        case EMS:
                            if (nbp < 3)
                            {
                                nbp = 3;
                            }
                            break;                        
                        case PRINTER_P1:
                            str += "Печать, ";
                            break;                        
                        case NM700:
                            str += "Мониторирование пациента NM-700, ";
                            break;                        
                        case I3:
                            ringer = 1;
                            break;                        
                        case HOLTER_NH4:
                            // A status of 3 from optionPermited selects the server text for this
                            // option; any other nonzero status selects the standard text.
                            if (status == 3)
                            {
                                str += "Сервер суточного мониторирования, ";
                            }
                            else
                            {
                                str += "Суточное мониторирование TrueDigiTrace, ";
                            }
                            break;                        
                    }
                }
            }            

            if (ECG == 3)
            {
                str += "Нагрузочные пробы ЭКГ,  вес. инд.: ЭКГ, ЭКГ+ИАД, ЭКГ+ИАД+СГ, ";
            }
            else if (ECG == 2)
            {
                str += "Нагрузочные пробы, вес. инд.: ЭКГ, ";
            }
            else if (ECG == 1)
            {
                str += "Снижение нагрузки, ";
            }

            if (ringer == 1)
            {
                str += "Обмен данными с KBRinger-12, ";
            }

            if (fn == 2)
            {
                str += "Вес. инд.: ИССЛ, СИМВ, ПЕРЕСЧ, ";
            }
            else if (fn == 1)
            {
                str += "Вес. инд.: ИССЛ, ";
            }

            if (nbp == 3)
            {
                str += "РАМ,  вес. инд: ИССЛ, СИМВ, ПЕРЕСЧ, ЭСТЕТ, ";
            }
            else if (nbp == 2)
            {
                str += "ИАД-спорт, ";
            }
            else if (nbp == 1)
            {
                str += "ИАД, ";
            }

            if (holter == 1)
            {
                str += "Суточное мониторирование Кардиотехника/NM2, ";
            }
            else if (holter == 2)
            {
                str += "Суточное мониторирование NM2+, ";
            }

            if (icp == 4)
            {
                str += "Ликвороинтерпретация NM8, ";
            }
            else if (icp == 3)
            {
                str += "Ликвороинтерпретация NM6, ";
            }
            else if (icp == 2)
            {
                str += "Ликвороинтерпретация с расчетом КАЛ, ";
            }
            else if (icp == 1)
            {
                str += "Ликвороинтерпретация, ";
            }

            // Replaces the trailing ", " with a full stop. For example, "Печать, " becomes
            // "Печать.".
            if (!str.Equals(""))
            {
                str = str.Substring(0, str.Length - 2) + ".";
            }
        }
        
        /// <summary>
        /// In this class every address counts as permitted, so permitHaspOption returns 1 whenever
        /// the virtual mask is loaded or a key passes isHasp. Subclasses override this to read real
        /// option values.
        /// </summary>
        public virtual int optionPermited(int Address)
        {
            return 1;
        }

        /// <summary>
        /// Makes no HASP call and reports success for any program number.
        /// </summary>
        public virtual bool logout(int progmum)
        {            
            return true;
        }
    }
}

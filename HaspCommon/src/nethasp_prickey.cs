/*
 * Checks licensed options against HASP hardware keys and stores application settings in the
 * Windows registry. MemoHasp answers each option query by reading the option's memory cell
 * straight from a local key, trying ports one by one until one reports the option enabled. NetHasp
 * logs in to a network key, reads a block of option cells into the Log_IN flags, logs out, and
 * later answers queries from those flags. login, LastStatus and logout all work through the
 * m_param fields and m_lptNum from CheckHasp, so each call's results must be read before the next
 * call overwrites them. RegistryHelper reads and writes string and integer values under the
 * per-user application key, or under LocalMachine and CurrentUser through the Other variants.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using EvdaTix;
using Aladdin.Hasp;

namespace HaspCommon
{
	//-------------------------------------------------------------
	//
	//		HASP
	//
	//-------------------------------------------------------------
	public class MemoHasp: CheckHasp
	{
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MemoHasp()
		{
			m_param = 0;
		}

		//-------------------------------------------------------------
		// optionPermited()
		//
		// Попытка разрешения на выполнение работ
		// Входной параметр - адрес ячейки доступной опции
		//-------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int optionPermited(int Address)
		{
        	// Returns 1 when the option at Address is enabled, with a virtual permission from the
        	// base class checked first. A nonzero GET_INFO result or any exception gives 0, and
        	// Value stays 0 unless a read succeeds with cell value 1, or 3 for address 22.
        	int	Value = 0;
        	int	Login = 0;
        	int	Status = 0;
        	int	buf = 0;

			try
			{
				if(virtualoptionPermited(Address) == 1)
					return 1;

				m_param2 = 0; // буфер
				m_param3 = 0; // буфер

				m_param1 = Address;

				// Если нет системы безопасности - выходим
				HaspKey.Hasp(HaspService.HASP_GET_INFO, 0, 0, 0, 0, 0, m_param2, m_param3, null);
				// The GET_INFO result read from m_param3 must be 0 for the key search to run; any
				// other value falls through to the final return 0.
				Login = (int)m_param3;

				if (Login == 0)
				{
					// Check the Option
					for (m_lptNum = 1 ; m_lptNum <= 255 ; m_lptNum++)
					{
						// Jumping from 4 to 201 means ports 1, 2 and 3 are tried, then 201 to 255,
						// which makes 58 ports in all.
						if (m_lptNum == 4)
							m_lptNum = 201;	// нам не нужны LPT1,LPT2,LPT3

						// m_lptNum is a field, so after a break it keeps the port where the option
						// was found, and optionPermitedLPT0 reads from that same port. If no port
						// matched, it ends at 256.
						HaspKey.Hasp(HaspService.HASP_READ, m_seedCode, m_lptNum, m_pass1, m_pass2, m_param1, m_param2, m_param3, null);
						Status = (int)m_param3;
						buf = (int)m_param2;
						if (Status == 0)
						{
							// Value is set again on every successful read, so a later port's
							// result replaces an earlier one.
							if (buf == 1)
								Value = 1;
							else
								Value = 0;

							// For address 22, a cell value of 3 is kept as 3 and returned instead
							// of 1.
							if(Address == 22 && buf==3)
								Value = buf;
						}

						if (Value == 1 || (Address == 22 && Value==3)) // если хасп стоит для указанного прибора и опции - то выходим
							break;
					}

					// Status belongs to the last port tried, for example port 255 when nothing
					// matched.
					if (Status != 0)
						WindowsLogHelper.WriteToWindowsLog("Error code:" + Status, true);

					// The extra read of cell 19 is wrapped on its own, so a failure there is only
					// logged and never changes the Value already found.
					try
					{
						optionPermitedLPT0(19);
					}
					catch(Exception e)
					{
						WindowsLogHelper.WriteToWindowsLog("Error optionPermited LPT0:" + e.Message, true);
					}

					return Value;
				}
			}
			catch(Exception exp)
			{
				WindowsLogHelper.WriteToWindowsLog("Error optionPermited:" + exp.Message, true);
			}

			return 0;
		}

		//---------------------------------------
		// Чтение из ключа до порт 0
		//---------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void optionPermitedLPT0(int Address)
		{			
			// Calls GET_INFO first, then reads cell Address on the port the caller's loop left in
			// m_lptNum. The result stays in the shared fields and is not returned.
			HaspKey.Hasp(HaspService.HASP_GET_INFO, 0, 0, 0, 0, 0, 0, 0, null);
			m_param1 = Address;
			HaspKey.Hasp(HaspService.HASP_READ, m_seedCode, m_lptNum, m_pass1, m_pass2, m_param1, m_param2, m_param3, null);
		}

	}

	//-------------------------------------------------------------
	//
	//		NETHASP
	//
	//-------------------------------------------------------------
	public class NetHasp: CheckHasp
	{
		//-------------------------------------------------------------
		//
		//		Constants
		//
		//-------------------------------------------------------------
		public const int MAX_OPTIONS   = 30;

		//---------------------------------------
		// Переменные
		//---------------------------------------		
		private short[] Log_IN;

		//-------------------------------------------------------------
		// ctor()
		//-------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NetHasp()
		{
			// Log_IN holds one flag per option slot, where 1 means permitted. ReadNETHaspMem fills
			// it, isHasp sets the flag for one program number, and logout clears it.
			Log_IN = new short[MAX_OPTIONS];

			for (int i=0; i < MAX_OPTIONS; i++)
				Log_IN[i] = 0;

			m_param = 1;
		}

		private int LastStatus
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Clears the shared parameters, then asks the key for its last status, which comes
				// back in m_param1. Read it right after the call whose outcome is wanted.
				initObjects();
				HaspKey.Hasp(HaspService.HASP_GET_LASTSTATUS,m_seedCode, m_lptNum, m_pass1,m_pass2, m_param1,m_param2,m_param3,null);
				return (int)m_param1;
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override int getLastStatus()
		{
			return LastStatus;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override HaspService getHaspID()
		{
			return HaspService.HASP_GET_ID;
		}

		//-------------------------------------------------------------
		// bool isHasp(bool bSilent)
		//-------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool isHasp(bool bSilent)
		{
			return isHasp(bSilent, 0);
		}	// isHasp(bool bSilent)

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool isHasp(bool bSilent, int prognum)
		{
			// Program number 0 runs a full login, read and logout cycle that refreshes every
			// Log_IN flag. Any other number only logs in to that program and marks its flag,
			// leaving the session open.
			if (prognum == 0)
			{
				if (ReadNETHaspMem()==0) //если не обнаружен Login
					return false;
				return true;
			}
			else
			{
				if (login(prognum))
				{
					// prognum also indexes Log_IN, so it must be below MAX_OPTIONS (30).
					Log_IN[prognum] = 1;
					return true;
				}
				else
					return false;
			}
		}

		//-------------------------------------------------------------
		// Init()
		//-------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void initObjects()
		{
			// Zeroes the four shared parameter fields so a call's results are not mixed with
			// values left by an earlier call.
			m_param1 = 0;
			m_param2 = 0;
			m_param3 = 0;
			m_param4 = 0;
		}

		//-------------------------------------------------------------
		// login()
		//-------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool login(int prognum)
		{
			int		Status = 0;

			initObjects();
			HaspKey.Hasp(HaspService.HASP_LOGIN,m_seedCode, prognum, m_pass1, m_pass2, m_param1,m_param2, m_param3, m_param4);
			// m_lptNum takes the program number so that LastStatus and later calls address the
			// same program.
			m_lptNum = prognum;
			Status = LastStatus;
			if (Status != 0)
			{
				m_ErrorMessage = " Net Hasp  не определен, код ошибки:" + ErrorHasp.Item(Status);
				return false;
			}
			else
			{
				m_ErrorMessage = " Net Hasp определен.";
				return true;
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int optionPermited(int Address)
		{
			// Если нет системы безопасности - выходим
			if (virtualoptionPermited(Address) == 1)
				return 1;

			// Address indexes Log_IN directly, so it must be from 0 to 29. The flags only reflect
			// the key after ReadNETHaspMem or isHasp has run.
			if (this.Log_IN[Address] == 1)
				return 1;

			return 0;
		}	// optionPermited(int Address)

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void getHaspsID(ref string IDStrNum)
		{
			getHaspID(ref IDStrNum);

			IDStrNum.Equals("");
		}

		//-------------------------------------------------------------
		// Чтение из ключа необходимой информации по вызову NetHasp
		// загрузка из NetHasp в ПК
		//-------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private int ReadNETHaspMem()
		{
			int prognum= 0;

			//Login in
			if (!login(prognum)) //если не обнаружен Login
				return 0;

			for (int i = 0; i < MAX_OPTIONS; i++)
			{
				initObjects();
				// читаем параметр
				m_param1 = 23 + (i * 2) - 1;
				HaspKey.Hasp(HaspService.NETHASP_READ, m_seedCode, prognum, m_pass1, m_pass2, m_param1, m_param2, m_param3, m_param4);
				// A slot counts as permitted only when the read status in m_param3 is 0 and the
				// value in m_param2 is below 100. For example, 99 gives 1 and 100 gives 0, and a
				// failed read clears the slot.
				if ((int)m_param3 == 0)
				{
					if ((int)m_param2 < 100)
						Log_IN[i] = 1;
					else
						Log_IN[i] = 0;
				}
				else
					Log_IN[i] = 0;
			}

			//logout
			if (!logout(prognum))
				return 0;


			// Reaching this line means login, all 30 reads and logout succeeded. The successful
			// logout with program 0 has cleared Log_IN[0], so slot 0 reads 0 after this method
			// returns 1.
			return 1;
		}	// ReadNETHaspMem()

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void getHaspID(ref string IDStrNum)
		{
			int		miTmp = 0;
			string	soTmp;

			// Logs in to program 0 and leaves that session open; when login fails, IDStrNum is
			// left unchanged.
			if (login(0)) //если не обнаружен Login
			{
				soTmp = "";
				miTmp = 0;
				initObjects();
				m_param1 = 0;
				m_param2 = 0;
				m_param3 = 0;

				HaspKey.Hasp(HaspService.HASP_GET_INFO, 0, 0, 0, 0, 0, 0, 0, null);

				HaspKey.Hasp(HaspService.HASP_GET_ID, m_seedCode, 0, m_pass1, m_pass2, m_param1, m_param2, m_param3, null);

				if (getLastStatus() == 0)
				{
					// The ID joins two halves: m_param2 is shifted into the high 16 bits and
					// m_param1 fills the low ones. For example, 1 and 5 give 65541, written in
					// decimal.
					miTmp = (int)m_param2;
					miTmp = miTmp << 16;
					miTmp |= (int)m_param1;
					soTmp = String.Format("{0}", miTmp);

					// IDs build up as a comma-separated list across calls, and an ID the string
					// already contains is not added again.
					if (IDStrNum.Equals(""))
						IDStrNum = soTmp;
					else
						if(!IDStrNum.Contains(soTmp))
							IDStrNum +=  (", " + soTmp);
				}
			}

		}	// HaspCommon.NetHasp.getHaspID()

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool logout(int prognum)
		{
			int		Status = 0;
			int		prog = prognum;

			// Logout passes null for every result field, and the outcome is read through
			// LastStatus afterwards.
			HaspKey.Hasp(HaspService.HASP_LOGOUT,m_seedCode, prog , m_pass1, m_pass2, null, null, null, null);
			m_lptNum = prog;
			Status = LastStatus;
			if (Status != 0)
			{
				m_ErrorMessage = " Net Hasp  не удалось освободить, код ошибки:" + ErrorHasp.Item(Status);
				return false;
			}
			// Only a successful logout clears the program's flag, after which optionPermited stops
			// granting that option.
			Log_IN[prog] = 0 ;
			return true;
		}
	}

	//-------------------------------------------------------------------------
	// RegistryHelper
	//-------------------------------------------------------------------------
	public class RegistryHelper
	{
		//---------------------------------------
		// SaveSetting()
		//---------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SaveSetting(string Section, string Key, string Setting)
		{
			// Writes under Section of the per-user application registry key, creating the subkey
			// if needed; setStrSetting closes it.
			setStrSetting(Application.UserAppDataRegistry.CreateSubKey(Section), Key, Setting);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SaveSetting(string Section, string Key, int Setting)
		{
			setIntSetting(Application.UserAppDataRegistry.CreateSubKey(Section), Key, Setting);
		} 

		//---------------------------------------
		// GetSetting()
		//---------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetSetting(string Section, string Key, string Default)
		{
			// OpenSubKey gives null for a missing section, which the getters turn into Default.
			return getStrSetting(Application.UserAppDataRegistry.OpenSubKey(Section), Key, Default);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static int GetSetting(string Section, string Key, int Default)
		{
			return getIntSetting(Application.UserAppDataRegistry.OpenSubKey(Section), Key, Default);
		}

		//---------------------------------------
		// GetSettingOther()
		//---------------------------------------
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetSettingOther(string Section, string Key, string Default, RegistryKey regKey)
		{
			RegistryKey rk			= regKey;
			// The section is opened for writing, and the caller's regKey is closed before
			// returning.
			string ret		= getStrSetting(rk.OpenSubKey(Section, true), Key, Default);

			rk.Close();
			return ret;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SaveSettingOther(string Section, string Key, string Setting)
		{
			// The value goes first to LocalMachine, then to CurrentUser, under the same Section
			// and Key. If the first write throws, the second is not attempted.
			saveStrSettings(getRegistryRoot(), Section, Key, Setting);

			saveStrSettings(Registry.CurrentUser, Section, Key, Setting);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static int GetSettingOther(string Section, string Key, int Default, RegistryKey regKey)
		{
			RegistryKey rk			= regKey;
			int ret		= getIntSetting(rk.OpenSubKey(Section, true), Key, Default);

			rk.Close();
			return ret;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SaveSettingOther(string Section, string Key, int Setting)
		{
			saveIntSettings(getRegistryRoot(), Section, Key, Setting);

			saveIntSettings(Registry.CurrentUser, Section, Key, Setting);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void saveIntSettings(RegistryKey rkHKLM, string Section, string Key, int Setting)
		{
			// The root passed in, LocalMachine or CurrentUser, is closed after the write.
			setIntSetting(rkHKLM.CreateSubKey(Section), Key, Setting);
			rkHKLM.Close();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void saveStrSettings(RegistryKey rkHKLM, string Section, string Key, string Setting)
		{
			setStrSetting(rkHKLM.CreateSubKey(Section), Key, Setting);
			rkHKLM.Close();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void setStrSetting(RegistryKey rKey, string Key, string Setting)
		{
			// A null key, such as one whose creation returned nothing, is ignored. Otherwise the
			// key is closed in finally even when SetValue throws, and the exception is passed on.
			if (rKey == null)
				return;

			try
			{
				rKey.SetValue(Key, Setting);
			}
			catch(Exception exp)
			{
				throw exp;
			}
			finally
			{
				rKey.Close();
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void setIntSetting(RegistryKey key1, string Key, int Setting)
		{
			if (key1 == null)
				return;

			try
			{
				// An int passed to SetValue is stored as a DWORD value.
				key1.SetValue(Key, Setting);
			}
			catch(Exception exp)
			{
				throw exp;
			}
			finally
			{
				key1.Close();
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static int getIntSetting(RegistryKey key1, string Key, int Default)
		{
			object val;

			if (key1 == null)
				return Default;

			// A missing value name yields Default. A value stored with another type, such as a
			// string, yields 0 rather than Default.
			val = key1.GetValue(Key, Default);
			key1.Close();

			if (val == null)
				return 0;

			if(!(val is int))
				return 0;
			return (int) val;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string getStrSetting(RegistryKey rKey, string Key, string Default)
		{
			object val;
			// With a null Default, a missing section or value name returns an empty string rather
			// than null. A value of any non-string type returns null.
			if (Default == null)
				Default = "";

			try
			{
				if (rKey == null)
					return Default;

				val = rKey.GetValue(Key, Default);
				// The key is closed only on this path; the early return for a null key has nothing
				// to close.
				rKey.Close();

				if (val == null)
					return null;

				if (!(val is string))
					return null;

				return (string) val;
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static RegistryKey getRegistryRoot()
		{
			// Target of the machine-wide copy in SaveSettingOther; writing there usually needs
			// administrative rights.
			return Registry.LocalMachine;
		}
	}
}

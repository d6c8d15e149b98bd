using System;
using System.Text;

using System.IO;				//Directory (Reflection), File
using System.Reflection;		//Assembly (Reflection)

using System.Runtime.InteropServices;


namespace NetTalk {
	// Definisco interfaccia per il modello:
	class xmodel {
		/// <summary>
		/// Invokers are bound in LoadDriver from the addresses below. Each wrapper checks the
		/// matching address rather than the delegate, which is why FreeDriver clears only the
		/// addresses.
		/// </summary>
		private DLLSafeInitDriverInvoker DLLSafeInitDriverinv;
		private DLLSafeCloseDriverInvoker DLLSafeCloseDriverinv;
		private DLLIdleCallInvoker DLLIdleCallinv;
		private DLLDataCallInvoker DLLDataCallinv;
		private DLLGetDriverCheckLicenseInvoker DLLGetDriverCheckLicenseinv;
		private DLLSetRxBufferInvoker DLLSetRxBufferinv;
		private DLLGetDriverStatusInvoker DLLGetDriverStatusinv;
		private DLLSetPointValueInvoker DLLSetPointValueinv;
		private DLLGetPointValueInvoker DLLGetPointValueinv;
		private DLLSetPointDateInvoker DLLSetPointDateinv;
		private DLLGetPointDateInvoker DLLGetPointDateinv;
		private DLLSetPointTextInvoker DLLSetPointTextinv;
		private DLLGetPointTextInvoker DLLGetPointTextinv;
		private DLLGetTxFlagInvoker DLLGetTxFlaginv;
		private DLLResetTxFlagInvoker DLLResetTxFlaginv;
		private DLLGetTxSizeInvoker DLLGetTxSizeinv;
		private DLLGetTxBufferInvoker DLLGetTxBufferinv;
		private DLLGetRxWaitInvoker DLLGetRxWaitinv;
		private DLLSafeGetDriverDescriptionInvoker DLLSafeGetDriverDescriptioninv;
		private DLLSafeGetDriverDeveloperInvoker DLLSafeGetDriverDeveloperinv;
		private DLLSafeGetDriverVersionInvoker DLLSafeGetDriverVersioninv;

		protected IntPtr hModule = IntPtr.Zero;			//Contiene l'Hanlde del modulo caricato
		protected string loadedDriver = string.Empty;	//Contiene il nome del modulo caricato
		protected IntPtr fptrDLLSafeInitDriver = IntPtr.Zero;		//Contiene l'address della funzione DLLSafeInitDriver
		protected IntPtr fptrDLLSafeCloseDriver = IntPtr.Zero;		//Contiene l'address della funzione DLLSafeCloseDriver
		protected IntPtr fptrDLLIdleCall = IntPtr.Zero;				//Contiene l'address della funzione DLLIdleCall
		protected IntPtr fptrDLLDataCall = IntPtr.Zero;				//Contiene l'address della funzione DLLDataCall
		protected IntPtr fptrDLLGetDriverCheckLicense = IntPtr.Zero;//contiene l'address della funzione DLLGetDriverCheckLicense
		protected IntPtr fptrDLLSetRxBuffer = IntPtr.Zero;			//Contiene l'address della funzione DLLSetRxBuffer
		protected IntPtr fptrDLLGetDriverStatus = IntPtr.Zero;		//Contiene l'address della funzione DLLGetDriverStatus
		protected IntPtr fptrDLLSetPointValue = IntPtr.Zero;		//Contiene l'address della funzione DLLSetPointValue
		protected IntPtr fptrDLLGetPointValue = IntPtr.Zero;		//Contiene l'address della funzione DLLGetPointValue
		protected IntPtr fptrDLLSetPointDate = IntPtr.Zero;			//Contiene l'address della fnuzione DLLSetPointDate
		protected IntPtr fptrDLLGetPointDate = IntPtr.Zero;			//Contiene l'address della funzione DLLGetPointDate
		protected IntPtr fptrDLLSetPointText = IntPtr.Zero;			//Contiene l'address della funzione DLLSetPointText
		protected IntPtr fptrDLLGetPointText = IntPtr.Zero;			//Contiene l'address della funzione DLLGetPointText
		protected IntPtr fptrDLLGetTxFlag = IntPtr.Zero;			//Contiene l'address della funzione DLLGetTxFlag
		protected IntPtr fptrDLLResetTxFlag = IntPtr.Zero;			//Contiene l'address della funzione DLLResetTxFlag
		protected IntPtr fptrDLLGetTxSize = IntPtr.Zero;			//Contiene l'address della funzione DLLGetTxSize
		protected IntPtr fptrDLLGetTxBuffer = IntPtr.Zero;			//Contiene l'address della funzione DLLGetTxBuffer
		protected IntPtr fptrDLLGetRxWait = IntPtr.Zero;				//Contiene l'address della funzione DLLGetRxWait
		protected IntPtr fptrDLLSafeGetDriverDescription = IntPtr.Zero;		//Contiene l'address della funzione DLLSafeGetDriverDescription
		protected IntPtr fptrDLLSafeGetDriverDeveloper = IntPtr.Zero;		//Contiene l'address della funzione DLLSafeGetDriverDeveloper
		protected IntPtr fptrDLLSafeGetDriverVersion = IntPtr.Zero;		//Contiene l'address della funzione DLLSafeGetDriverVersion

		private Languages _language = Languages.English;					// English o Castellano
		/// <summary>
		/// Path of the GUID-named copy that is currently loaded, or empty when the original file is
		/// in use. Cleared once the copy is deleted.
		/// </summary>
		private string strTemporaryDll = string.Empty;					// Nome del driver temporario


		#region "Safe Driver Invokers"

		/// <summary>
		/// The parameter order and types must match the native export exactly. The marshaller
		/// performs no check against the library.
		/// </summary>
		internal delegate short DLLSafeInitDriverInvoker(
			ushort Platform, ushort LinkType, short OcxIDNumber, string Name, short DriverDataType, short DriverNumPoints, 
			string DriverP0, string DriverP1, string DriverP2, string DriverP3, string DriverP4, 
			string DriverP5, string DriverP6, string DriverP7, string DriverP8, string DriverP9,
			string PCId, short CommPort, int CommTimeout, int CommT1Delay, int CommT2Delay, int CommT3Delay, 
			byte CommSkipEcho, byte CommSetRTSWhileTransmitting, byte CommSetRTSWhileReceiving, UIntPtr CommHandle);

		internal delegate short DLLSafeCloseDriverInvoker();

		internal delegate short DLLIdleCallInvoker();

		internal delegate short DLLDataCallInvoker(UInt32 rxcount);

		internal delegate short DLLGetDriverCheckLicenseInvoker();

		internal delegate byte DLLSetRxBufferInvoker(ushort index, Byte data);

		internal delegate byte DLLGetDriverStatusInvoker(StringBuilder driverstatus);

		internal delegate byte DLLSetPointValueInvoker(ushort index, double value);

		internal delegate double DLLGetPointValueInvoker(ushort index);

		internal delegate byte DLLSetPointDateInvoker(ushort index, double date);

		internal delegate double DLLGetPointDateInvoker(ushort index);

		internal delegate byte DLLSetPointTextInvoker(ushort index, string text, ushort len);

		internal delegate byte DLLGetPointTextInvoker(ushort index, StringBuilder pointtext);

		internal delegate byte DLLGetTxFlagInvoker();

		internal delegate byte DLLResetTxFlagInvoker();

		internal delegate ushort DLLGetTxSizeInvoker();

		internal delegate byte DLLGetTxBufferInvoker(ushort index);

		internal delegate byte DLLGetRxWaitInvoker();

		internal delegate byte DLLSafeGetDriverDescriptionInvoker(StringBuilder driverdescription);

		internal delegate byte DLLSafeGetDriverDeveloperInvoker(StringBuilder driverdeveloper);

		internal delegate byte DLLSafeGetDriverVersionInvoker(StringBuilder driverversion);

		#endregion "Safe Driver Invokers"

		#region "Driver Library Functions"

		// Le API di kernel32 dovrebbero funzionare su
		// tutti i sistemi operativi Windows, XP e upwards.


		[DllImport("kernel32", CharSet=CharSet.Unicode, SetLastError=true)]
		internal static extern IntPtr LoadLibrary(string lpFileName);	//lpFileName: string dell'extended device name. UNICODE è necessario per
		//Windows CE, è OK anche su WindowsXP e versioni successive.


		// BOOL WINAPI FreeLibrary(HANDLE hModule);
		[DllImport("kernel32", SetLastError=true)]
		internal static extern bool FreeLibrary(IntPtr hModule);		//hModule: handle del module-driver caricato dalla LoadLibrary


		// FARPROC WINAPI GetProcAddress(HMODULE hModule, LPCSTR lpProcName);
		[DllImport("kernel32", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
		internal static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);	//hModule: handle del module-driver caricato dalla LoadLibrary


		#endregion "Driver Library Functions"

		#region Basic Driver Load/Unload functions
		// Le funzioni che eseguono il caricamento e in freeing del driver

		public string LoadDriver(string drivername, Languages language, bool createtemporarydll) {
			// Carica il driver a partire dal nome del DriverName (es.NTModbus.48.tlk);

			try {
				this._language = language;

				// Aprire una finestra o MDI form e chiudere la finestra senza scaricare la libreria,
				// potrebbe provocare l'errore 'Critical error detected 80073f7a' quando si tenta 
				// nuovamente una LoadLibrary per quella stessa DLL.
				// Molto probabilmente a causa del cattivo funzionamento di alcuni driver che non 
				// inizializzano la loaderlock critical section.
				// E' sempre opportuno provvedere allo scaricamento del modulo con FreeDriver().

				if (this.hModule != IntPtr.Zero) {
					// The comparison is on the caller's drivername, not the resolved path, so two
					// spellings of the same driver cause a reload.
					if (this.loadedDriver == drivername) {
						// Driver già caricato
						return string.Empty;
					}
					this.FreeDriver();
				}
				if (drivername != string.Empty) {
					// Effettua il caricamento del Driver di Comunicazione
					string libname = this.GetDriverLibName(drivername);
					if (string.IsNullOrEmpty(libname) || !File.Exists(libname)) {
						return XLate("[[File not found||No se encontró el archivo]]") + ": " + libname;
					}
					if (createtemporarydll) {
						// In questo modo posso caricare lo stesso driver plc più volte, i plc vengono identificati per il nome del modulo.
						// Per caricare la stessa DLL più volte devono però avere nomi diversi, quindi creo un file temporario col nome del driver
						// e un guid appeso...
						try {
							//creo un nuovo file col nome del driver con GUID appeso
							string dir = Path.GetDirectoryName(libname);
							// The GUID gives each copy a distinct module name. LoadLibrary returns
							// the already-loaded module when the name matches, so the same driver
							// could not otherwise hold separate state for several devices.
							// Example: "C:\drv\NTMODBUS.64.tlk" becomes
							// "C:\drv\NTMODBUS.<guid>.64.tlk".
							this.strTemporaryDll = dir + (!string.IsNullOrEmpty(dir) ? @"\" : string.Empty) + Path.GetFileNameWithoutExtension(libname) + "." + Guid.NewGuid().ToString() + Path.GetExtension(libname);
							// A failed copy throws to the catch below, which falls back to the
							// original library.
							File.Copy(libname, this.strTemporaryDll);
							//provo a caricarlo
							this.hModule = LoadLibrary(this.strTemporaryDll);
							if (this.hModule == IntPtr.Zero) {
								string error = XLate("[[Error loading temporary driver||Error cargando driver temporario]]") + ": " + this.strTemporaryDll;
								this.DeleteTemporaryDriver();
								return error;
							}
						} catch {
							//In caso di errore attacca il driver originale non temporaneizzato
							this.strTemporaryDll = string.Empty;
							this.hModule = LoadLibrary(libname);
							if (this.hModule == IntPtr.Zero) {
								return XLate("[[Error loading driver||Error cargando driver]]") + ": " + libname;
							}
						}
					} else {
						this.strTemporaryDll = string.Empty;
						this.hModule = LoadLibrary(libname);
						if (this.hModule == IntPtr.Zero) {
							return XLate("[[Error loading driver||Error cargando driver]]") + ": " + drivername;
						}
					}

					// Every export must be present. The first missing one frees the module,
					// deletes any temporary copy, and returns its name in the error, leaving the
					// object unloaded.
					this.fptrDLLSafeInitDriver = GetProcAddress(this.hModule, "DLLSafeInitDriver");
					if (this.fptrDLLSafeInitDriver == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSafeInitDriver");
					}
					this.fptrDLLSafeCloseDriver = GetProcAddress(this.hModule, "DLLSafeCloseDriver");
					if (this.fptrDLLSafeCloseDriver == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSafeCloseDriver");
					}
					this.fptrDLLIdleCall = GetProcAddress(this.hModule, "DLLIdleCall");
					if (this.fptrDLLIdleCall == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLIdleCall");
					}
					this.fptrDLLDataCall = GetProcAddress(this.hModule, "DLLDataCall");
					if (this.fptrDLLDataCall == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLDataCall");
					}
					this.fptrDLLGetDriverCheckLicense = GetProcAddress(this.hModule, "DLLGetDriverCheckLicense");
					if (this.fptrDLLGetDriverCheckLicense == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetDriverCheckLicense");
					}
					this.fptrDLLSetRxBuffer = GetProcAddress(this.hModule, "DLLSetRxBuffer");
					if (this.fptrDLLSetRxBuffer == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSetRxBuffer");
					}
					this.fptrDLLGetDriverStatus = GetProcAddress(this.hModule, "DLLGetDriverStatus");
					if (this.fptrDLLGetDriverStatus == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetDriverStatus");
					}
					this.fptrDLLSetPointValue = GetProcAddress(this.hModule, "DLLSetPointValue");
					if (this.fptrDLLSetPointValue == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSetPointValue");
					}
					this.fptrDLLGetPointValue = GetProcAddress(this.hModule, "DLLGetPointValue");
					if (this.fptrDLLGetPointValue == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetPointValue");
					}
					this.fptrDLLSetPointDate = GetProcAddress(this.hModule, "DLLSetPointDate");
					if (this.fptrDLLSetPointDate == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSetPointDate");
					}
					this.fptrDLLGetPointDate = GetProcAddress(this.hModule, "DLLGetPointDate");
					if (this.fptrDLLGetPointDate == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetPointDate");
					}
					this.fptrDLLSetPointText = GetProcAddress(this.hModule, "DLLSetPointText");
					if (this.fptrDLLSetPointText == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSetPointText");
					}
					this.fptrDLLGetPointText = GetProcAddress(this.hModule, "DLLGetPointText");
					if (this.fptrDLLGetPointText == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetPointText");
					}
					this.fptrDLLGetTxFlag = GetProcAddress(this.hModule, "DLLGetTxFlag");
					if (this.fptrDLLGetTxFlag == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetTxFlag");
					}
					this.fptrDLLResetTxFlag = GetProcAddress(this.hModule, "DLLResetTxFlag");
					if (this.fptrDLLResetTxFlag == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLResetTxFlag");
					}
					this.fptrDLLGetTxSize = GetProcAddress(this.hModule, "DLLGetTxSize");
					if (this.fptrDLLGetTxSize == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetTxSize");
					}
					this.fptrDLLGetTxBuffer = GetProcAddress(this.hModule, "DLLGetTxBuffer");
					if (this.fptrDLLGetTxBuffer == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetTxBuffer");
					}
					this.fptrDLLGetRxWait = GetProcAddress(this.hModule, "DLLGetRxWait");
					if (this.fptrDLLGetRxWait == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLGetRxWait");
					}
					this.fptrDLLSafeGetDriverDescription = GetProcAddress(this.hModule, "DLLSafeGetDriverDescription");
					if (this.fptrDLLSafeGetDriverDescription == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSafeGetDriverDescription");
					}
					this.fptrDLLSafeGetDriverDeveloper = GetProcAddress(this.hModule, "DLLSafeGetDriverDeveloper");
					if (this.fptrDLLSafeGetDriverDeveloper == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSafeGetDriverDeveloper");
					}
					this.fptrDLLSafeGetDriverVersion = GetProcAddress(this.hModule, "DLLSafeGetDriverVersion");
					if (this.fptrDLLSafeGetDriverVersion == IntPtr.Zero) {
						this.FreeDriver();			//Viene emesso questo messaggio nel formato NT label
						return XLate("[[Error addressing||Error direccionando]] DLLSafeGetDriverVersion");
					}
					// Delegates are created only after all twenty-one addresses resolved, so a
					// failed load never leaves a mix of new and old invokers in place.
					this.DLLSafeInitDriverinv = (DLLSafeInitDriverInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSafeInitDriver, typeof(DLLSafeInitDriverInvoker));
					this.DLLSafeCloseDriverinv = (DLLSafeCloseDriverInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSafeCloseDriver, typeof(DLLSafeCloseDriverInvoker));
					this.DLLIdleCallinv = (DLLIdleCallInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLIdleCall, typeof(DLLIdleCallInvoker));
					this.DLLDataCallinv = (DLLDataCallInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLDataCall, typeof(DLLDataCallInvoker));
					this.DLLGetDriverCheckLicenseinv = (DLLGetDriverCheckLicenseInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetDriverCheckLicense, typeof(DLLGetDriverCheckLicenseInvoker));
					this.DLLSetRxBufferinv = (DLLSetRxBufferInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSetRxBuffer, typeof(DLLSetRxBufferInvoker));
					this.DLLGetDriverStatusinv = (DLLGetDriverStatusInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetDriverStatus, typeof(DLLGetDriverStatusInvoker));
					this.DLLSetPointValueinv = (DLLSetPointValueInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSetPointValue, typeof(DLLSetPointValueInvoker));
					this.DLLGetPointValueinv = (DLLGetPointValueInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetPointValue, typeof(DLLGetPointValueInvoker));
					this.DLLSetPointDateinv = (DLLSetPointDateInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSetPointDate, typeof(DLLSetPointDateInvoker));
					this.DLLGetPointDateinv = (DLLGetPointDateInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetPointDate, typeof(DLLGetPointDateInvoker));
					this.DLLSetPointTextinv = (DLLSetPointTextInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSetPointText, typeof(DLLSetPointTextInvoker));
					this.DLLGetPointTextinv = (DLLGetPointTextInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetPointText, typeof(DLLGetPointTextInvoker));
					this.DLLGetTxFlaginv = (DLLGetTxFlagInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetTxFlag, typeof(DLLGetTxFlagInvoker));
					this.DLLResetTxFlaginv = (DLLResetTxFlagInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLResetTxFlag, typeof(DLLResetTxFlagInvoker));
					this.DLLGetTxSizeinv = (DLLGetTxSizeInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetTxSize, typeof(DLLGetTxSizeInvoker));
					this.DLLGetTxBufferinv = (DLLGetTxBufferInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetTxBuffer, typeof(DLLGetTxBufferInvoker));
					this.DLLGetRxWaitinv = (DLLGetRxWaitInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLGetRxWait, typeof(DLLGetRxWaitInvoker));
					this.DLLSafeGetDriverDescriptioninv = (DLLSafeGetDriverDescriptionInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSafeGetDriverDescription, typeof(DLLSafeGetDriverDescriptionInvoker));
					this.DLLSafeGetDriverDeveloperinv = (DLLSafeGetDriverDeveloperInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSafeGetDriverDeveloper, typeof(DLLSafeGetDriverDeveloperInvoker));
					this.DLLSafeGetDriverVersioninv = (DLLSafeGetDriverVersionInvoker)Marshal.GetDelegateForFunctionPointer(this.fptrDLLSafeGetDriverVersion, typeof(DLLSafeGetDriverVersionInvoker));
					// loadedDriver is set last, so the early-return check above matches only a
					// fully resolved load.
					this.loadedDriver = drivername;

					return string.Empty;
				} else {
					return XLate("[[DriverName is empty||No se indicó DriverName]]");
				}
			} catch (Exception e) {
				// Exceptions become the returned message, so callers must treat any non-empty
				// return as failure.
				return "LoadDriver exception: " + e.Message;
			}
		}

		/// <summary>
		/// Maps a design-time driver name to the full library path for the current process bitness.
		/// Returns an empty string for a null or empty name, or for a name with no file part.
		/// </summary>
		public string GetDriverLibName(string drivername) {
			// Dato In Ingresso il DriverName dal db di design, restituisce il nome per esteso del file LibName
			if (!string.IsNullOrEmpty(drivername)) {
				string driver = Path.GetFileNameWithoutExtension(drivername);
				if (!string.IsNullOrEmpty(driver)) {
					string path = Path.GetDirectoryName(drivername);
					// Everything after the first dot of the file name is discarded, so
					// "ntmodbus.48" and "ntmodbus" resolve to the same library.
					driver = driver.Split('.')[0].ToUpper();
					if (string.IsNullOrEmpty(path)) {
						//nel caso si passi nel nome del driver solo il nome del file senza percorso assume la dir del programmma
						try {
							// If the executing assembly location cannot be read, path stays empty
							// and the result starts with a bare backslash, which is relative to
							// the current drive root.
							path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
						} catch { }
					}
					// Builds "<dir>\<FIRST PART UPPERCASE>.<bitness>.tlk", where bitness is 8 *
					// IntPtr.Size. Example: "C:\drv\ntmodbus.48.tlk" in a 64-bit process gives
					// "C:\drv\NTMODBUS.64.tlk", and in a 32-bit process "C:\drv\NTMODBUS.32.tlk".
					// Only the text before the first dot is kept, so any suffix the caller passes
					// is ignored.
					return path + @"\" + driver + "." + (8 * IntPtr.Size).ToString() + ".tlk";
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Releases the module and clears every address. The public wrappers then return their
		/// fallback values instead of calling into unloaded code.
		/// </summary>
		public void FreeDriver() {
			// Fa il freeing della libreria caricata
			if (this.hModule != IntPtr.Zero) {
				// The FreeLibrary result is ignored. The handle is cleared regardless, so the
				// module cannot be freed twice from here.
				FreeLibrary(this.hModule);
				this.hModule = IntPtr.Zero;
				this.fptrDLLSafeInitDriver = IntPtr.Zero;
				this.fptrDLLSafeCloseDriver = IntPtr.Zero;
				this.fptrDLLIdleCall = IntPtr.Zero;
				this.fptrDLLDataCall = IntPtr.Zero;
				this.fptrDLLGetDriverCheckLicense = IntPtr.Zero;
				this.fptrDLLSetRxBuffer = IntPtr.Zero;
				this.fptrDLLGetDriverStatus = IntPtr.Zero;
				this.fptrDLLSetPointValue = IntPtr.Zero;
				this.fptrDLLGetPointValue = IntPtr.Zero;
				this.fptrDLLSetPointDate = IntPtr.Zero;
				this.fptrDLLGetPointDate = IntPtr.Zero;
				this.fptrDLLSetPointText = IntPtr.Zero;
				this.fptrDLLGetPointText = IntPtr.Zero;
				this.fptrDLLGetTxFlag = IntPtr.Zero;
				this.fptrDLLResetTxFlag = IntPtr.Zero;
				this.fptrDLLGetTxSize = IntPtr.Zero;
				this.fptrDLLGetTxBuffer = IntPtr.Zero;
				this.fptrDLLGetRxWait = IntPtr.Zero;
				this.fptrDLLSafeGetDriverDescription = IntPtr.Zero;
				this.fptrDLLSafeGetDriverDeveloper = IntPtr.Zero;
				this.fptrDLLSafeGetDriverVersion = IntPtr.Zero;
			}
			this.loadedDriver = string.Empty;
			// Runs even when no module was loaded, so a temporary copy left behind by a failed
			// load is still removed.
			this.DeleteTemporaryDriver();
		}

		public void DeleteTemporaryDriver() {
			try {
				// Deletion must follow FreeLibrary, because Windows keeps a loaded DLL file
				// locked. Errors are swallowed, and if the delete throws, the name is kept so a
				// later call can retry.
				if (this.strTemporaryDll != string.Empty) {
					if (File.Exists(this.strTemporaryDll)) {
						File.Delete(this.strTemporaryDll);
					}
					this.strTemporaryDll = string.Empty;
				}
			} catch { }
		}
		/// <summary>
		/// Loads the library briefly under its own handle to read one item, then frees it. It does
		/// not touch the driver held by this object and never creates a temporary copy. datatype 0
		/// to 4 selects the item; any other value returns an empty string.
		/// </summary>
		public string GetDriverInfo(string drivername, short datatype, Languages language) {
			//Valori possibili per datatype:
			//Descrizione  Tip 0 
			//Developer  Tip 1 
			//Versione  Tip 2 
			//Licenza (testo)  Tip 3 
			//Licenza (codice)  Tip 4 

			try {
				if (drivername != string.Empty) {
					this._language = language;
					// Both locals shadow the fields, so loading here never replaces or frees the
					// object's own module.
					IntPtr hModule = IntPtr.Zero, fptrDLLCheck = IntPtr.Zero;
					string libname = this.GetDriverLibName(drivername);
					if (string.IsNullOrEmpty(libname) || !File.Exists(libname)) {
						return XLate("[[File not found||No se encontró el archivo]]") + ": " + libname;
					}
					hModule = LoadLibrary(libname);
					if (hModule == IntPtr.Zero) {
						return XLate("[[Error loading driver||Error cargando driver]]") + ": " + libname;
					}
					string typestr = string.Empty;
					// The native side is expected to write no more than this capacity into the
					// buffer. The same 1000-character size is used by the other text readers.
					StringBuilder vpstr = new StringBuilder(1000);
					switch (datatype) {
						case 0://Dati
							//Legge la Descrizione Driver "DLLGetDriverDescription"
							fptrDLLCheck = GetProcAddress(hModule, "DLLSafeGetDriverDescription");
							if (fptrDLLCheck == IntPtr.Zero) {
								FreeLibrary(hModule);
								return XLate("[[Error addressing||Error direccionando]] DLLSafeGetDriverDescription");
							}
							DLLSafeGetDriverDescriptionInvoker retdesinv = (DLLSafeGetDriverDescriptionInvoker)Marshal.GetDelegateForFunctionPointer(fptrDLLCheck, typeof(DLLSafeGetDriverDescriptionInvoker));
							retdesinv(vpstr);
							typestr = vpstr.ToString();
							break;
						case 1://Marca o proveedor
							// Legge il nome del Developer "DLLGetDriverDeveloper"
							fptrDLLCheck = GetProcAddress(hModule, "DLLSafeGetDriverDeveloper");
							if (fptrDLLCheck == IntPtr.Zero) {
								FreeLibrary(hModule);
								return XLate("[[Error addressing||Error direccionando]] DLLSafeGetDriverDeveloper");
							}
							DLLSafeGetDriverDeveloperInvoker retdevinv = (DLLSafeGetDriverDeveloperInvoker)Marshal.GetDelegateForFunctionPointer(fptrDLLCheck, typeof(DLLSafeGetDriverDeveloperInvoker));
							retdevinv(vpstr);
							typestr = vpstr.ToString();
							break;
						case 2://Version
							// Legge La Versione del Driver "DLLGetDriverVersion"
							fptrDLLCheck = GetProcAddress(hModule, "DLLSafeGetDriverVersion");
							if (fptrDLLCheck == IntPtr.Zero) {
								FreeLibrary(hModule);
								return XLate("[[Error addressing||Error direccionando]] DLLSafeGetDriverVersion");
							}
							DLLSafeGetDriverVersionInvoker retverinv = (DLLSafeGetDriverVersionInvoker)Marshal.GetDelegateForFunctionPointer(fptrDLLCheck, typeof(DLLSafeGetDriverVersionInvoker));
							retverinv(vpstr);
							typestr = vpstr.ToString();
							break;
						case 3://Licenciamiento
							// verifica se il driver è licenziato o no....
							fptrDLLCheck = GetProcAddress(hModule, "DLLGetDriverCheckLicense");
							if (fptrDLLCheck == IntPtr.Zero) {
								FreeLibrary(hModule);
								return XLate("[[Error addressing||Error direccionando]] DLLGetDriverCheckLicense");
							}
							DLLGetDriverCheckLicenseInvoker cklinv = (DLLGetDriverCheckLicenseInvoker)Marshal.GetDelegateForFunctionPointer(fptrDLLCheck, typeof(DLLGetDriverCheckLicenseInvoker));
							string tipolic = cklinv().ToString().Trim();
							// The licence codes 0 and 2 are reported as free; any other value
							// reads as requiring a licence.
							if (tipolic == "0" || tipolic == "2") {
								typestr = XLate("[[Free||Uso libre y gratuito]]");
							} else {
								typestr = XLate("[[Requires a License||Requiere una licencia]]");
							}
							break;
						case 4://Mapa I/O
							fptrDLLCheck = GetProcAddress(hModule, "DLLGetDriverCheckLicense");
							if (fptrDLLCheck == IntPtr.Zero) {
								FreeLibrary(hModule);
								return XLate("[[Error addressing||Error direccionando]] DLLGetDriverCheckLicense");
							}
							DLLGetDriverCheckLicenseInvoker cl2inv = (DLLGetDriverCheckLicenseInvoker)Marshal.GetDelegateForFunctionPointer(fptrDLLCheck, typeof(DLLGetDriverCheckLicenseInvoker));
							// Returns the raw licence code as text, unlike case 3, which returns
							// wording.
							typestr = cl2inv().ToString().Trim();
							break;
					}

					FreeLibrary(hModule);

					return typestr;
				}
			} catch (Exception e) {
				// The prefix says LoadDriver, so this text does not identify which method raised
				// the exception.
				return "LoadDriver exception: " + e.Message;
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns only the localized notice and sets the language; no library is touched.
		/// </summary>
		public string DesignMode(Languages language) {
			//in design mode non tenta neppure di caricare la dll per evitare problemi
			this._language = language;
			return XLate("[[Not available in design mode||No disponible en modo diseño]]");
		}
		#endregion



		//SAFE DRIVER Manager functions
		#region "Safe Driver Manager functions - Used in the protected IL environment"
		// So che puoi usaare direttamente un "System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer"
		// ma in ambiente linkato, la determinazione dell'indirizzo nelle DLL che espongono le funzioni viene fatta
		// in 2 fasi:
		//	-1 La prima osserva la sequenza delle funzioni nella DLL e obfuscation map dell'IL.  
		//	-2 La seconda trasforma definitivamente IL in un native executable. con indirizzi delle funzioni 
		//		e ristabilendo gli indirizzi per rintracciare le fuzioni.
		// Quindi quando chiami qualcosa come GetProcAddress(), StringToHGlobalAnsi() or Marshal.PtrToString() 
		// in fase-2 passi degli indirizzi naive. 
		// Mentre la versione che segue, estrapola dalla DLL gli indirizzi effettivi al tempo dell'esecuzione e quindi funge.
		// La linkatura in questo caso funziona lo stesso sotto VS2003 e VS2005


		public short DLLSafeInitDriver(
				UInt16 Platform, UInt16 LinkType, Int16 OcxIDNumber, string Name,
				Int16 DriverDataType, Int16 DriverNumPoints,
				string DriverP0, string DriverP1, string DriverP2, string DriverP3, string DriverP4,
				string DriverP5, string DriverP6, string DriverP7, string DriverP8, string DriverP9,
				string PCId, Int16 CommPort, Int32 CommTimeout, Int32 CommT1Delay, Int32 CommT2Delay, Int32 CommT3Delay,
				Byte CommSkipEcho, Byte CommSetRTSWhileTransmitting, Byte CommSetRTSWhileReceiving, UIntPtr CommHandle,
				short DataType, double[] PointValues, string[] PointTexts) {
			//In the PointValues array are returned the PointValues that are initially stored, 
			//In the PointTexts array are returned the PointTexts that are initially stored, 

			try {
				// Returns 1 when the driver reports a positive result, 0 when it does not, and -1
				// when the driver is not loaded or the call throws.
				if (this.fptrDLLSafeInitDriver != IntPtr.Zero) {
					short result = DLLSafeInitDriverinv(
						Platform, LinkType, OcxIDNumber, Name, DriverDataType, DriverNumPoints,
						DriverP0, DriverP1, DriverP2, DriverP3, DriverP4, DriverP5, DriverP6, DriverP7, DriverP8, DriverP9,
						PCId, CommPort, CommTimeout, CommT1Delay, CommT2Delay, CommT3Delay,
						CommSkipEcho, CommSetRTSWhileTransmitting, CommSetRTSWhileReceiving, CommHandle);
					if (result > 0) {
						// Initial values and texts are pushed into the driver only for DataType 2
						// or 3. PointValues and PointTexts must then hold at least DriverNumPoints
						// entries, or the IndexOutOfRange is caught and the method returns -1
						// after the driver was already initialised.
						if (DataType == 2 || DataType == 3) {
							// I flags REALI vengono usati solo se il DateType è FLAGS REALI (2) o REALI FLAG I/O (3) 
							for (ushort ncontapoint = 0; ncontapoint < DriverNumPoints; ncontapoint++) {
								this.DLLSetPointValue(ncontapoint, PointValues[ncontapoint]);
								// I testi, per alcuni driver i testi devono rimanere nello stesso posto delle V
								if (PointTexts[ncontapoint] != null) {
									this.DLLSetPointText(ncontapoint, PointTexts[ncontapoint], (ushort)PointTexts[ncontapoint].Length);
								}
							}
						}
						return 1;
					} else {
						return 0;
					}
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSafeInitDriver exception: " + e.Message);	//"Error at DLLSafeInitDriver() call";
			}
			return -1;

		}

		/// <summary>
		/// This and the following wrappers return a fallback when the driver is not loaded or the
		/// call throws: -1 for the short results, 0 for the byte and size results, -1.0 for
		/// DLLGetPointValue, and 0.0 for DLLGetPointDate. A caller cannot tell these apart from a
		/// genuine result with the same value.
		/// </summary>
		public Int16 DLLSafeCloseDriver() {
			try {
				if (this.fptrDLLSafeCloseDriver != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLSafeCloseDriverinv();
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSafeCloseDriver exception: " + e.Message);	//"Error at DLLSafeCloseDriver() call";
			}
			return -1;
		}

		public Int16 DLLIdleCall() {
			try {
				if (this.fptrDLLIdleCall != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLIdleCallinv();
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLIdleCall exception: " + e.Message);	//"Error at DLLIdleCall() call";
			}
			return -1;
		}

		public Int16 DLLDataCall(UInt32 rxcount) {
			try {
				if (this.fptrDLLDataCall != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLDataCallinv(rxcount);
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLDataCall exception: " + e.Message);	//"Error at DLLDataCall() call";
			}
			return -1;
		}

		public Int16 DLLGetDriverCheckLicense() {
			try {
				if (this.fptrDLLGetDriverCheckLicense != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLGetDriverCheckLicenseinv();
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetDriverCheckLicense exception: " + e.Message);	//"Error at DLLGetDriverCheckLicense() call";
			}
			return -1;
		}

		public Byte DLLSetRxBuffer(UInt16 index, Byte data) {
			try {
				if (this.fptrDLLSetRxBuffer != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLSetRxBufferinv(index, data);
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSetRxBuffer exception: " + e.Message);	//"Error at DLLSetRxBuffer() call";
			}
			return 0;
		}

		/// <summary>
		/// On failure this returns an English error sentence rather than throwing or returning
		/// empty, so the text cannot be told from a real status by type alone. The same holds for
		/// the other string readers below.
		/// </summary>
		public string DLLGetDriverStatus() {
			try {
				if (this.fptrDLLGetDriverStatus != IntPtr.Zero) {
					//convert the address into a function and invoke it
					StringBuilder driverstatus = new StringBuilder(1000);
					this.DLLGetDriverStatusinv(driverstatus);
					return driverstatus.ToString();
				} else {
					return "Error calling DLLGetDriverStatus(): fptrDLLGetDriverStatus is null";
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetDriverStatus exception: " + e.Message);	//"Error at DLLGetDriverStatus() call";
				return "Error calling DLLGetDriverStatus(): " + e.Message;
			}
		}

		public Byte DLLSetPointValue(UInt16 index, double value) {
			try {
				if (this.fptrDLLSetPointValue != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLSetPointValueinv(index, value);
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSetPointValue exception: " + e.Message);	//"Error at DLLSetPointValue() call";
			}
			return 0;
		}

		public double DLLGetPointValue(UInt16 index) {
			try {
				if (this.fptrDLLGetPointValue != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLGetPointValueinv(index);
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetPointValue exception: " + e.Message);	//"Error at DLLGetPointValue() call";
			}
			return -1.0;
		}

		public Byte DLLSetPointDate(UInt16 index, double date) {
			try {
				if (this.fptrDLLSetPointDate != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLSetPointDateinv(index, date);
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSetPointDate exception: " + e.Message);	//"Error at DLLSetPointDate() call";
			}
			return 0;
		}

		public double DLLGetPointDate(UInt16 index) {
			try {
				if (this.fptrDLLGetPointDate != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLGetPointDateinv(index);
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetPointDate exception: " + e.Message);	//"Error at DLLGetPointDate() call";
			}
			return 0.0;
		}

		/// <summary>
		/// len is passed as given and is not checked against text.Length.
		/// </summary>
		public Byte DLLSetPointText(UInt16 index, string text, UInt16 len) {
			try {
				if (this.fptrDLLSetPointText != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLSetPointTextinv(index, text, len);
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSetPointText exception: " + e.Message);	//"Error at DLLSetPointText() call";
			}
			return 0;

		}

		public string DLLGetPointText(UInt16 index) {
			try {
				if (this.fptrDLLGetPointText != IntPtr.Zero) {
					//convert the address into a function and invoke it
					StringBuilder pointtext = new StringBuilder(1000);
					this.DLLGetPointTextinv(index, pointtext);
					return pointtext.ToString();
				} else {
					return "Error calling DLLGetPointText(): fptrDLLGetPointText is null";
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetPointText exception: " + e.Message);	//"Error at DLLGetPointText() call";
				return "Error calling DLLGetPointText(): " + e.Message;
			}
		}

		public Byte DLLGetTxFlag() {
			try {
				if (this.fptrDLLGetTxFlag != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLGetTxFlaginv();
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetTxFlag exception: " + e.Message);	//"Error at DLLGetTxFlag() call";
			}
			return 0;
		}

		public Byte DLLResetTxFlag() {
			try {
				if (this.fptrDLLResetTxFlag != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLResetTxFlaginv();
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLResetTxFlag exception: " + e.Message);	//"Error at DLLResetTxFlag() call";
			}
			return 0;
		}

		public UInt16 DLLGetTxSize() {
			try {
				if (this.fptrDLLGetTxSize != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLGetTxSizeinv();
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetTxSize exception: " + e.Message);	//"Error at DLLGetTxSize() call";
			}
			return 0;
		}

		public Byte DLLGetTxBuffer(UInt16 index) {
			try {
				if (this.fptrDLLGetTxBuffer != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLGetTxBufferinv(index);
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetTxBuffer exception: " + e.Message);	//"Error at DLLGetTxBuffer() call";
			}
			return 0;
		}

		public Byte DLLGetRxWait() {
			try {
				if (this.fptrDLLGetRxWait != IntPtr.Zero) {
					//convert the address into a function and invoke it
					return DLLGetRxWaitinv();
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLGetRxWait exception: " + e.Message);	//"Error at DLLGetRxWait() call";
			}
			return 0;
		}

		public string DLLSafeGetDriverDescription() {
			try {
				if (this.fptrDLLSafeGetDriverDescription != IntPtr.Zero) {
					//convert the address into a function and invoke it
					StringBuilder driverdescription = new StringBuilder(1000);
					this.DLLSafeGetDriverDescriptioninv(driverdescription);
					return driverdescription.ToString();
				} else {
					return "Error calling DLLSafeGetDriverDescription(): fptrDLLSafeGetDriverDescription is null";
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSafeGetDriverDescription exception: " + e.Message);	//"Error at DLLSafeGetDriverDescription() call";
				return "Error calling DLLSafeGetDriverDescription(): " + e.Message;
			}
		}

		public string DLLSafeGetDriverDeveloper() {
			try {
				if (this.fptrDLLSafeGetDriverDeveloper != IntPtr.Zero) {
					//convert the address into a function and invoke it
					StringBuilder driverdeveloper = new StringBuilder(1000);
					this.DLLSafeGetDriverDeveloperinv(driverdeveloper);
					return driverdeveloper.ToString();
				} else {
					return "Error calling DLLSafeGetDriverDeveloper(): fptrDLLSafeGetDriverDeveloper is null";
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSafeGetDriverDeveloper exception: " + e.Message);	//"Error at DLLSafeGetDriverDeveloper() call";
				return "Error calling DLLSafeGetDriverDeveloper(): " + e.Message;
			}
		}

		public string DLLSafeGetDriverVersion() {
			try {
				if (this.fptrDLLSafeGetDriverVersion != IntPtr.Zero) {
					//convert the address into a function and invoke it
					StringBuilder driverversion = new StringBuilder(1000);
					this.DLLSafeGetDriverVersioninv(driverversion);
					return driverversion.ToString();
				} else {
					return "Error calling DLLSafeGetDriverVersion(): fptrDLLSafeGetDriverVersion is null";
				}
			} catch (Exception e) {
				this.ExceptionMessage("DLLSafeGetDriverVersion exception: " + e.Message);	//"Error at DLLSafeGetDriverVersion() call";
				return "Error calling DLLSafeGetDriverVersion(): " + e.Message;
			}
		}
		#endregion


		/// <summary>
		/// Only sounds the console bell; the text argument is not written anywhere.
		/// </summary>
		private void ExceptionMessage(string text) {
			// quando avverte un eccezione suona
			Console.WriteLine("\a");		// Beep
		}
		/// <summary>
		/// Replaces each "[[english||castellano]]" block with the half matching _language, at most
		/// 20 blocks per string. Example with Castellano: "[[Error addressing||Error
		/// direccionando]] DLLIdleCall" becomes "Error direccionando DLLIdleCall". A missing "||"
		/// or "]]" returns a diagnostic text instead, and a language other than the two handled
		/// returns an empty string.
		/// </summary>
		private string XLate(string text) {
			// Estrae la stringa corretta in base a _language
			string ToRet = text;
			string AccString = string.Empty;
			int indexstart = 0;

			int posstart;
			int posslash;
			int posend;
			for (int cont = 0; cont < 20; cont++) {
				posstart = ToRet.IndexOf("[[", indexstart);
				if (posstart < 0) break;
				posslash = ToRet.IndexOf("||", posstart + 2);
				if (posslash < 0) return "Missing '||' in <" + text + ">";
				posend = ToRet.IndexOf("]]", posslash + 2);
				if (posend < 0) return "Missing ']]' in <" + text + ">";
				string res = string.Empty;
				switch (this._language) {
					case Languages.English:
						// An empty half yields an empty replacement rather than a zero-length
						// Substring, so "[[||x]]" in English simply removes the block.
						if (posslash - (posstart + 2) > 0)
							res = ToRet.Substring(posstart + 2, posslash - (posstart + 2));
						break;
					case Languages.Castellano:
						if (posend - (posslash + 2) > 0)
							res = ToRet.Substring(posslash + 2, posend - (posslash + 2));
						break;
					default:
						return string.Empty;
				}
				// When the block starts at position 0, AccString is not reset here. That is sound
				// only because it was emptied before the loop and is reassigned from ToRet on
				// every pass.
				if (posstart > 0)
					AccString = ToRet.Substring(0, posstart);
				AccString += res;
				// The search resumes after the replacement just inserted, so a "[[" produced by
				// the chosen text is never expanded again.
				indexstart = AccString.Length;
				AccString += ToRet.Substring(posend + 2);
				ToRet = AccString;
			}
			return ToRet;
		}

	}
}

/*
 * Fills the setup dialog's SQL Server fields, sizes its tabs to fit their text, and on OK copies
 * every control into Program's static settings and writes them to the stores that apply.
 * btnOK_Click is the main path: it first points the program at its database, then gathers
 * checkboxes through setValueFromControl and the lead radios into m_ViewStripLead. It then saves
 * to the registry in Lanrivia database mode, or to the database store when m_settings is not set,
 * and also to the global settings object when one exists. SQL Server settings are saved last
 * through saveSQLServerSettings. initSettings and saveSQLServerSettings share m_user, m_password
 * and the radioYes or radioNo trust choice.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Data.Sql;
using System.IO;
using System.Drawing.Printing;

namespace EMSApplication {
	#region setup form

	/// <summary>
	///  Represents the setup form.
	/// </summary>
	public partial class SetupForm : System.Windows.Forms.Form
    {
        #region functions

        /// <summary>
        /// Fills comboServer with SQL Server instances found on the network. Named instances are
        /// listed as server\instance, with the local machine written as MAIN, and default instances
        /// appear by server name alone. The saved Program.m_SqlServer is selected when a named
        /// entry matches it; otherwise it is shown as typed text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initSettings() {
            try {
                string paramName = "";
                string serverName = "";
                paramName = Program.m_SqlServer;
                string localComp = System.Environment.MachineName;
                // SqlDataSourceEnumerator queries the network for SQL Server instances, so this
                // call can take noticeable time.
                System.Data.DataTable table = SqlDataSourceEnumerator.Instance.GetDataSources();

                comboServer.Items.Clear();

                for (int i = 0; i < table.Rows.Count; i++) {

                    // InstanceName is DBNull for a default instance, so the is string test
                    // separates named instances from default ones.
                    if (table.Rows[i]["InstanceName"] is string) {
                        // For a local instance X, the entry becomes MAIN\X rather than the machine
                        // name, so a saved value must use the same form to match.
                        if (localComp.Equals(table.Rows[i]["ServerName"].ToString()))
                            serverName = "MAIN" + "\\" + table.Rows[i]["InstanceName"];
                        else
                            serverName = table.Rows[i]["ServerName"] + "\\" + table.Rows[i]["InstanceName"];
                        comboServer.Items.Add(serverName);

                        if (serverName.Equals(paramName))
                            comboServer.Text = paramName;
                    }
                    else {
                        serverName = table.Rows[i]["ServerName"].ToString();
                        comboServer.Items.Add(serverName);
                    }
                }

                // When no named entry matched, such as a server that is not visible on the
                // network, the saved name is still shown as text.
                if (comboServer.Text.Equals(""))
                    comboServer.Text = paramName;

                string paramname2 = Program.m_Trusted;
                // radioNo is checked first and radioYes is checked when m_Trusted is YES in any
                // letter case. In that case the user and password boxes are disabled and left
                // unfilled.
                radioNo.Checked = true; m_password = Program.m_SQLPassword;
                m_user = Program.m_SQLUname;

                if (paramname2.ToUpper().Equals("YES")) {
                    radioYes.Checked = true;
                    textPassword.Enabled = false;
                    textUser.Enabled = false;
                }
                else {
                    textPassword.Text = m_password;
                    textUser.Text = m_user;
                }
                txtDataBaseName.Text = Program.m_DataBaseName;
                txtPCECG.Text = Program.m_PCECGFolder;

            }
            catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// Writes the server, trust mode, credentials, database name and PCECG path through a
        /// FromXmlFile object in the ControlSqlServer section. This happens only when
        /// Program.m_type is MSSQL or m_settings is set. Empty server, password or user fields keep
        /// the values already in Program, while non-empty password and user values also replace the
        /// ones in Program.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void saveSQLServerSettings() {
            try {
                string paramName = "";
                string username = "";

				if (Program.m_type.ToUpper().Equals("MSSQL") || m_settings) {
					paramName = comboServer.Text;
					EvdaTix.FromXmlFile writerEcgSettings = new EvdaTix.FromXmlFile("", "");
					writerEcgSettings.initSettings("ControlSqlServer");
					if (paramName.Equals(""))
						paramName = Program.m_SqlServer;
					writerEcgSettings.SaveSetting("", "Server", paramName);

                    // When neither radio is checked, the choice falls back to the stored
                    // Program.m_Trusted: trusted if it is YES in any case, untrusted otherwise.
                    if (!radioNo.Checked && !radioYes.Checked) {
                        radioNo.Checked = true;
                        if (Program.m_Trusted.ToUpper().Equals("YES"))
                            radioYes.Checked = true;
                    }


                    if (radioNo.Checked) {
                        // Untrusted mode is stored as "-" together with a password and user name;
                        // trusted mode is stored as "Yes" and writes no credentials.
                        writerEcgSettings.SaveSetting("", "IsTrusted", "-");
                        Program.m_Trusted = "-";

                        paramName = textPassword.Text;
                        if (paramName.Equals(""))
                            paramName = Program.m_SQLPassword;
                        else
                            Program.m_SQLPassword = paramName;
                        writerEcgSettings.SaveSetting("", "Password", paramName);

                        username = textUser.Text;
                        if (username.Equals(""))
                            username = Program.m_SQLUname;
                        else
                            Program.m_SQLUname = username;
                        writerEcgSettings.SaveSetting("", "Username", username);

                    }
                    else if (radioYes.Checked) {
                        Program.m_Trusted = "Yes";
                        writerEcgSettings.SaveSetting("", "IsTrusted", "Yes");
                    }

                    writerEcgSettings.SaveSetting("", "Database", txtDataBaseName.Text);
                    // The PCECG path is written through the PCECG setting object, not the
                    // ControlSqlServer section.
                    writerEcgSettings.getSettingObject("PCECG").SaveSetting("", "PCECG_path", txtPCECG.Text);
                }
            }
            catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// Sizes the form to its content. Group boxes and panels are resized through
        /// Program.resizeGroupBox, given either 0 or a caption width. The four viewer path boxes
        /// are widened to the longest of their texts, and buttons are placed after the panels they
        /// follow. Finally, the form width becomes the wider of the workspace and GDT tabs plus a
        /// 20 pixel margin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initControlLocation() {

            int SpaceMargin = 20;

            Program.resizeGroupBox(0, this.tabDistribution);
            Program.resizeGroupBox(0, this.groupECGColor);

            Program.resizeGroupBox(ListObject.MeasureStringWidth(groupWorkList.Text, groupWorkList.Font, false) + SpaceMargin, this.groupWorkList);

            int textWidth = 0;

            int buffer = 5;
            // textWidth ends as the widest of the four texts plus 5; for example, widths of 180,
            // 240, 200 and 150 give 245. The boxes grow only when that value exceeds textOscar's
            // width, and only then are panelAll and the workspace tab laid out again.
            if (ListObject.MeasureStringWidth(textOscar.Text, textOscar.Font, false) + buffer > textWidth)
                textWidth = ListObject.MeasureStringWidth(textOscar.Text, textOscar.Font, false) + buffer;
            if (ListObject.MeasureStringWidth(textNBP.Text, textNBP.Font, false) + buffer > textWidth)
                textWidth = ListObject.MeasureStringWidth(textNBP.Text, textNBP.Font, false) + buffer;

            if (ListObject.MeasureStringWidth(textNSPIRO.Text, textNSPIRO.Font, false) + buffer > textWidth)
                textWidth = ListObject.MeasureStringWidth(textNSPIRO.Text, textNSPIRO.Font, false) + buffer;

            if (ListObject.MeasureStringWidth(txtExternal.Text, txtExternal.Font, false) + buffer > textWidth)
                textWidth = ListObject.MeasureStringWidth(txtExternal.Text, txtExternal.Font, false) + buffer;

            if (textWidth > textOscar.Width) {

                Program.resizeGroupBox(textWidth, this.textOscar);
                Program.resizeGroupBox(textWidth, this.textNBP);
                Program.resizeGroupBox(textWidth, this.textNSPIRO);
                Program.resizeGroupBox(textWidth, this.txtExternal);

                Program.resizeGroupBox(0, this.panelAll);
                Program.findMaximalXLocation(null, this.tabWorkspace);

            }


            Program.resizeGroupBox(0, this.panelECGView);
            Program.findMaximalXLocation(null, this.panelAlert);

            Program.resizeButtons(this.groupFields, true);
            Program.resizeButtons(this.groupBoxPatients, true);

			// The field and patient group boxes are sized from their caption widths, after their
			// buttons have been resized.
			Program.resizeGroupBox(ListObject.MeasureStringWidth(groupFields.Text, groupFields.Font, false), this.groupFields);
            Program.resizeGroupBox(ListObject.MeasureStringWidth(groupBoxPatients.Text, groupBoxPatients.Font, false), this.groupBoxPatients);

            Program.resizeGroupBox(0, this.tabRecords);

            btnDefault.Size = new Size(ListObject.MeasureStringWidth(btnDefault.Text, btnDefault.Font, false) + SpaceMargin, btnDefault.Height);
            // btnDefault is sized to its text plus 20 and centered in tabView. For example, a tab
            // 400 wide and a button 120 wide put it at X 140.
            btnDefault.Location = new Point(tabView.Width / 2 - btnDefault.Width / 2, btnDefault.Location.Y);

			Program.resizeGroupBox(0, this.panelInputToken);
			Program.resizeGroupBox(0, this.panelFolder);
			Program.resizeGroupBox(0, this.panelOutputToken);
			Program.resizeGroupBox(0, this.panelOutputFolder);
			Program.resizeGroupBox(0, this.panelUser);
            Program.resizeGroupBox(0, this.panelCode);


			Program.findMaximalXLocation(null, this.panelInput);
			Program.findMaximalXLocation(null, this.panelOutput);
			Program.findMaximalXLocation(null, this.panelGDT);
            Program.findMaximalXLocation(null, this.panelCodePage);

            Program.resizeButtons(this.panelButtons, false);
			Program.findMaximalXLocation(null, this.panelButtons);


			Program.resizeGroupBox(0, this.tabGDT);

			// The browse buttons are moved to the right edge of their folder panels, which were
			// resized above, so this step must follow that resizing.
			btnInput.Location = new Point(panelFolder.Location.X + panelFolder.Width, btnInput.Location.Y);
			btnOuput.Location = new Point(panelOutputFolder.Location.X + panelOutputFolder.Width, btnOuput.Location.Y);

            Program.resizeGroupBox(0, this.groupServer);
            Program.findMaximalXLocation(null, this.groupTrusted);

            int _maxTabWidth = tabWorkspace.Width;

            if (tabGDT.Width > _maxTabWidth)
                _maxTabWidth = tabGDT.Width;

			// The maximum size uses the computed width and the current height. The form is set to
			// that size, and tabSetup is made 20 pixels narrower than the form.
			this.MaximumSize = new Size(tabWorkspace.Location.X + _maxTabWidth + SpaceMargin, this.Height);
            this.Size = new Size(this.MaximumSize.Width, this.MaximumSize.Height);
            this.tabSetup.Size = new Size(this.Size.Width - SpaceMargin, this.tabSetup.Size.Height);

        }

        /// <summary>
        /// Checks the box only for Value 1; any other value, such as 0 or 2, unchecks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setControlStatus(int Value, ref CheckBox cb) {
            try {
                if (Value == 1)
                    cb.Checked = true;
                else
                    cb.Checked = false;
            }
            catch {
            }
        }

        /// <summary>
        /// This is the reverse of setControlStatus: it writes 1 for checked and 0 otherwise into
        /// the ref target, which in btnOK_Click is often a static Program field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setValueFromControl(ref int Value, CheckBox cb) {
            try {
                if (cb.Checked)
                    Value = 1;
                else
                    Value = 0;
            }
            catch {
            }
        }

        /// <summary>
        /// Enables box exactly when cb is checked, and enables btnOK in both cases, so any toggle
        /// allows saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setEnabled(ContainerControl box, CheckBox cb) {
            try {
                if (cb.Checked) {
                    box.Enabled = true;
                }
                else {
                    box.Enabled = false;
                }
                btnOK.Enabled = true;
            }
            catch {
            }
        }

        /// <summary>
        /// Minimum is set before Maximum and Value. Value must lie between 1 and maxValue, or
        /// NumericUpDown throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initSelectioControl(int Value, int maxValue, NumericUpDown updowncl) {
            updowncl.Minimum = 1;
            updowncl.Maximum = maxValue;
            updowncl.Value = Value;

        }

        /// <summary>
        /// Checks the radio button that matches Program.m_ViewStripLead; a value outside the twelve
        /// leads leaves every radio as it was. btnOK_Click maps the radios back to the same values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initStripLead() {

            switch (Program.m_ViewStripLead) {
                case (int)Enums.enums_strip_lead.strip_lead_i:
                    this.radioI.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_ii:
                    this.radioII.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_iii:
                    this.radioIII.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_avr:
                    this.radioAVR.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_avl:
                    this.radioAVL.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_avf:
                    this.radioAVF.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_v1:
                    this.radioV1.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_v2:
                    this.radioV2.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_v3:
                    this.radioV3.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_v4:
                    this.radioV4.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_v5:
                    this.radioV5.Checked = true;
                    break;
                case (int)Enums.enums_strip_lead.strip_lead_v6:
                    this.radioV6.Checked = true;
                    break;
            }

        }

        /// <summary>
        /// Lists the databases through a DataBaseClass built from the database mode and the
        /// Lanrivia connection string, then fills comboDBName from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initCombo() {

            EMSDB_dll.DataBaseClass db2 = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_connectionStrLanriviaDB);
            db2.searchDBs();
            db2.initComboList(this.comboDBName);

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnBrowse_Click(object sender, EventArgs e) {
            if (m_ExtendedFolderBrowser.ShowDialog() == DialogResult.OK)
                this.textDBDir.Text = m_ExtendedFolderBrowser.SelectedPath;
        }

        /// <summary>
        /// When the chosen database exists, its data directory is shown and OK is enabled; any
        /// lookup error is ignored and leaves the fields unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboDBName_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                EvdaTix.LanriviaDB db = new EvdaTix.LanriviaDB(comboDBName.Text, "");
                if (db.isExist(Program.m_connectionStrLanriviaDB)) {
                    this.textDBDir.Text = db.DataDir;
                    this.btnOK.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// In MS SQL mode, with both a database name and a folder given, an existing database gets
        /// that folder as its data directory. The folder is created if missing and the connection
        /// string is rebuilt. In other modes, initDB opens txtDBFile, and on success the file and
        /// folder become current. Any exception is shown and skips Close, so the form stays open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e) {
			int checkNetHaspInt = 0;
			EvdaTix.ISettings settingsAccess = null;
            try {
                string _connection = "", folder = "";

				if (Program.m_paramDB == (int)Program.enums_paramdb.MS_SQL) {
					folder = this.textDBDir.Text.Trim();

					if (!(this.comboDBName.Text.Equals("") || folder.Equals(""))) {
						EvdaTix.LanriviaDB db = new EvdaTix.LanriviaDB(this.comboDBName.Text, folder);
						if (db.isExist(Program.m_connectionStrLanriviaDB)) {
							db.DataDir = folder;
							db.update(Program.m_connectionStrLanriviaDB);

							if (!System.IO.Directory.Exists(folder))
								System.IO.Directory.CreateDirectory(folder);

							Program.initConnectionString();
						}
					}
				} else {
					if (Program.initDB("", txtDBFile.Text, "", "", "")) {
						Program.m_DataBaseName = txtDBFile.Text;
						Program.m_DataDir = textDBDir.Text.Trim();
					}
				}

				setValueFromControl(ref Program.m_ViewToolBar, checkToolBar);
                setValueFromControl(ref Program.m_AutoSaveSettings, checkAutoSave);
                setValueFromControl(ref Program.m_ViewEcg, checkPreview);
                setValueFromControl(ref Program.m_AutoSelection, chAuto);
                setValueFromControl(ref Program.m_AutoAlert, checkAlert);
                // The NetHasp checkbox goes into a local first, is copied to Program.m_NetHasp,
                // and is saved with the registry and global settings.
                setValueFromControl(ref checkNetHaspInt, checkNetHasp);

				setValueFromControl(ref Program.m_GDTImportEnabled, chImport);
				setValueFromControl(ref Program.m_GDTExportEnabled, chExport);

				Program.m_NetHasp = checkNetHaspInt;




                // The first checked radio wins. With none checked, m_ViewStripLead keeps its
                // previous value.
                if (this.radioI.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_i;
                else if (this.radioII.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_ii;
                else if (this.radioIII.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_iii;
                else if (this.radioAVR.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_avr;
                else if (this.radioAVL.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_avl;
                else if (this.radioAVF.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_avf;
                else if (this.radioV1.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_v1;
                else if (this.radioV2.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_v2;
                else if (this.radioV3.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_v3;
                else if (this.radioV4.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_v4;
                else if (this.radioV5.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_v5;
                else if (this.radioV6.Checked)
                    Program.m_ViewStripLead = (int)Enums.enums_strip_lead.strip_lead_v6;

                // Worklist mode is HL7 only when rbHL7 is checked; otherwise it is file mode.
                if (rbHL7.Checked)
                    Program.m_WorkListMode = (int)Enums.work_list_mode.mode_HL7;
                else
                    Program.m_WorkListMode = (int)Enums.work_list_mode.mode_file;

                // Colors are stored as ARGB integers taken from the back colors of the four color
                // buttons.
                Program.m_ViewText = this.btnText.BackColor.ToArgb();
                Program.m_ViewBack = this.btnBack.BackColor.ToArgb();
                Program.m_ViewGrid = this.btnGrid.BackColor.ToArgb();
                Program.m_ViewTraces = this.btnTrace.BackColor.ToArgb();
                // The NumericUpDown values are decimals and are truncated to int.
                Program.m_SelectionNumber = (int)(this.numericUpDownSelect.Value);
                Program.m_SelectionAlert = (int)(this.numericUpDownAlert.Value);

				Program.m_importFile = txtExternal.Text.Trim();
				Program.m_GDTInputToken = txtInToken.Text.Trim();
                Program.m_GDTInputFolder = txtInput.Text.Trim();
				Program.m_GDTOutputToken = txtOutToken.Text.Trim();
                Program.m_GDTOutputFolder = txtOutput.Text.Trim();
                Program.m_GDTUser = comboUsers.Text.Trim();
                Program.m_ExportXMLFile = txtExportStudyXML.Text.Trim();
                Program.m_ImportXMLFile = this.textImportXML.Text.Trim();
                Program.m_FDAXMLViewer = this.txtFDAXML.Text.Trim();

                // _connection defaults to the Lanrivia connection string and is replaced by
                // Program.m_db's in Lanrivia mode. In that mode, view settings go to the registry
                // under Program.m_region, after which initParam runs for m_DataDir. Otherwise,
                // unless m_settings is set, alert, HL7 and import settings go to the database
                // store.
                _connection = Program.m_connectionStrLanriviaDB;
				if (Program.m_paramDB == (int)Program.enums_paramdb.Lanrivia_DB) {
					_connection = Program.m_db.ConnectionString;

					settingsAccess = new EvdaTix.FromRegistry();
					settingsAccess.SaveSetting(Program.m_region, Program.b_keyback, Program.m_ViewBack);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keytrace, Program.m_ViewTraces);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keygrid, Program.m_ViewGrid);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keytext, Program.m_ViewText);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keyleadstrip, Program.m_ViewStripLead);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keytoolbar, Program.m_ViewToolBar);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keyview, Program.m_ViewEcg);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keyauto, Program.m_AutoSaveSettings);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keyautosel, Program.m_AutoSelection);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keyselnum, Program.m_SelectionNumber);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keynetHASP, checkNetHaspInt);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keyfile, Program.m_importFile);
					Program.initParam(Program.m_DataDir, Program.m_RegKeyDataDir, ref Program.m_DataDir, "");
				}
				else if (!m_settings) {
					settingsAccess = new EvdaTix.FromDatabase(Program.m_paramDB, _connection);
					settingsAccess.SaveSetting(Program.m_region, "alert", Program.m_AutoAlert);
					settingsAccess.SaveSetting(Program.m_region, "alertsel", Program.m_SelectionAlert);
					settingsAccess.SaveSetting(Program.m_region, "hl7", Program.m_WorkListMode);
					settingsAccess.SaveSetting(Program.m_region, Program.b_keyfile, Program.m_importFile);
                    
					settingsAccess.SaveSetting("gdt", "export", Program.m_GDTInputToken);
				}

				// Global settings are written only when EvdaTix.Common.m_settingsObject exists. A
				// viewer path that saveGlobalSetting rejects is cleared from its box and leaves
				// the Program value unchanged. When settingsAccess is null, which happens when
				// m_settings is set outside Lanrivia mode, all four paths are rejected.
				if (EvdaTix.Common.m_settingsObject != null) {
					EvdaTix.Common.m_settingsObject.initSettings("MainApplications");
					if (!saveGlobalSetting(Program.m_region, "PdfReader", ref Program.m_AcrobatReader, textAcrobatReader.Text.Trim(), settingsAccess))
						textAcrobatReader.Clear();
					if (!saveGlobalSetting(Program.m_region, "NBPViewer", ref Program.m_NBP, textNBP.Text.Trim(), settingsAccess))
						textNBP.Clear();
					if (!saveGlobalSetting(Program.m_region, "OscarViewer", ref Program.m_OscarBP, textOscar.Text.Trim(), settingsAccess))
						textOscar.Clear();
					if (!saveGlobalSetting(Program.m_region, "SpiroViewer", ref Program.m_NSPIRO, textNSPIRO.Text.Trim(), settingsAccess))
						textNSPIRO.Clear();

					EvdaTix.Common.m_settingsObject.SaveSetting(Program.m_region, "spiro", Program.m_NetHasp.ToString());
					string _tempValue = Program.no_settingStr;
					// The import and send flags are stored as Program.yes_settingStr only when
					// they equal ms_true; otherwise they are stored as no_settingStr.
					if (Program.m_GDTImportEnabled == (int)Enums.enums_yes_no.ms_true) _tempValue = Program.yes_settingStr;
					EvdaTix.Common.m_settingsObject.SaveSetting("gdt", "import", _tempValue);

					EvdaTix.Common.m_settingsObject.SaveSetting("GDT_Import", "GDT_InputToken", Program.m_GDTInputToken);
					EvdaTix.Common.m_settingsObject.SaveSetting("GDT_Import", "GDT_InputFolder", Program.m_GDTInputFolder);
					EvdaTix.Common.m_settingsObject.SaveSetting("GDT_Import", "GDT_User", Program.m_GDTUser);

					EvdaTix.Common.m_settingsObject.SaveSetting(Program.m_region, "CodePage", Program.m_CodePage);

					_tempValue = Program.no_settingStr;
					if (Program.m_GDTExportEnabled == (int)Enums.enums_yes_no.ms_true) _tempValue = Program.yes_settingStr;
					EvdaTix.Common.m_settingsObject.SaveSetting("gdt", "send", _tempValue);
					EvdaTix.Common.m_settingsObject.SaveSetting("GDT_Export", "GDT_OutputToken", Program.m_GDTOutputToken);
					EvdaTix.Common.m_settingsObject.SaveSetting("GDT_Export", "GDT_OutputFolder", Program.m_GDTOutputFolder);
				}

                // User settings are saved only when m_settings is not set. The SQL Server settings
                // are saved last, and only in MS SQL mode.
                if (!m_settings) {
                    saveUserSettings(Program.m_UID);
                }

                if (Program.m_paramDB == (int)Program.enums_paramdb.MS_SQL) {
                    saveSQLServerSettings();
                }

                this.Close();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true and copies paramToSave into savingParametr only when both settings objects
        /// exist and paramToSave is empty or an existing file path. The value then goes to the
        /// global settings object, and also to settingsObj in Lanrivia mode. Any exception, or a
        /// path that does not exist, returns false and leaves savingParametr unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool saveGlobalSetting(string sectName, string settingName, ref string savingParametr, string paramToSave, EvdaTix.ISettings settingsObj) {
            try {
                if (EvdaTix.Common.m_settingsObject != null && settingsObj != null) {
                    if (System.IO.File.Exists(paramToSave) || paramToSave == "") {
                        EvdaTix.Common.m_settingsObject.SaveSetting(sectName, settingName, paramToSave);
                        if (Program.m_paramDB == (int)Program.enums_paramdb.Lanrivia_DB ) {
                            settingsObj.SaveSetting(sectName, settingName, paramToSave);
						}
                        savingParametr = paramToSave;
                        return true;
                    }
                }
            }
            catch { }
            return false;
        }

        #endregion
    }

    #endregion

}

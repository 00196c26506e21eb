/*
 * Represents one record of a location, equipment or maintenance kind, chosen by an integer kind
 * code. The code decides which Resource table the object is bound to, which columns initFields
 * reads from a DataSet row, and which kind is passed to the data layer on insert, update, delete
 * and existence checks. One constructor builds a blank object from a name and code. The other sets
 * the kind and Table first, then fills the fields from a row. m_paramKind is the shared state that
 * steers every branch, and it must be set before initFields runs.
 */
using System;
using System.Data;

namespace EvdaTix
{
    public partial class Property : ObjectDB 
    {
        /// <summary>
        /// Kind code for this record. It is -1 until a constructor maps it, and each branch of
        /// initFields and each data-layer call depends on it.
        /// </summary>
        private int m_paramKind;
        /// <summary>
        /// Secondary text whose meaning depends on the kind: the other column, capacity, section
        /// name, specification, structure-type label or OEM name.
        /// </summary>
        private string m_Other;
        /// <summary>
        /// Nickname text, filled only by the kinds whose initFields branch reads a nick column (or,
        /// for kind 17, the capacity column).
        /// </summary>
        private string m_nickName;
        /// <summary>
        /// Contact details. Only kind 8 replaces this object from the row; every other kind keeps
        /// the empty instance made by the constructor.
        /// </summary>
        private ContactInfo m_Contact;

        //给新增用
        public Property(string name, int param)
            : base(name, "")
        {
            // Starts at -1 so that an unmapped code, such as 5, 21, a negative value or anything
            // above 26, leaves the kind at -1 and Table unassigned by this constructor.
            m_paramKind = -1;
            if (param == 0)
            {
                Table = Resource.countrytable;
                m_paramKind = 0;
            }
            else if (param == 1)
            {
                Table = Resource.regiontable;
                m_paramKind = 1;
            }
            else if (param == 2)
            {
                Table = Resource.citytable;
                m_paramKind = 2;
            }
            else if (param == 3)
            {
                Table = Resource.districttable;
                m_paramKind = 3;
            }
            else if (param == 4)
            {
                Table = Resource.sitetable;
                m_paramKind = 4;
            }
            else if (param == 6)
            {
                Table = Resource.sectiontable;
                m_paramKind = 6;
            }
            else if (param == 7)
            {
                Table = Resource.departmenttable;
                m_paramKind = 7;
            }
            else if (param == 8)
            {
                Table = Resource.indoortable;
                m_paramKind = 8;
            }
            else if (param == 9)
            {
                Table = Resource.sitestructure;
                m_paramKind = 9;
            }
            else if (param == 18)
            {
                Table = Resource.sitestructure_d;
                m_paramKind = 18;
            }
            else if (param == 10)
            {
                Table = Resource.generatortable;
                m_paramKind = 10;
            }
            else if (param == 11)
            {
                Table = Resource.transfomertable;
                m_paramKind = 11;
            }
            else if (param == 12)
            {
                Table = Resource.switchgeartable;
                m_paramKind = 12;
            }
            else if (param == 13)
            {
                Table = Resource.switchtable;
                m_paramKind = 13;
            }
            else if (param == 14)
            {
                Table = Resource.jointboxtable;
                m_paramKind = 14;
            }
            else if (param == 15)
            {
                Table = Resource.monitortable;
                m_paramKind = 15;
            }
            else if (param == 16)
            {
                Table = Resource.airconditiontable;
                m_paramKind = 16;
            }
            else if (param == 17)
            {
                Table = Resource.mirelatedelectricaltable;
                m_paramKind = 17;
            }
            else if (param == 19)
            {
                Table = Resource.upsstable;
                m_paramKind = 19;
            }
            else if (param == 20)
            {
                Table = Resource.batterytable;
                m_paramKind = 20;
            }
            else if (param == 22)
            {
                Table = Resource.pduTable;
                m_paramKind = 22;
            }else if(param ==23)
            {
                Table = Resource.maintanancePlanTable;
                m_paramKind = 23;
            }
            else if (param ==24)
            {
                Table = Resource.maintananceRequestTaskTable;
                m_paramKind = 24;
            }
            else if (param == 25)
            {
                Table = Resource.TBLMaintananceDetail;
                m_paramKind = 25;
            }else if(param ==26)
            {
                Table = Resource.pfmDetail;
                m_paramKind = 26;
            }

            // Blank defaults, so the string comparisons in a later initFields call on this object
            // work on empty strings rather than null.
            m_nickName = "";
            m_Other = "";
            m_Contact = new ContactInfo();
        }


        public String Other
        {
            get { return m_Other; }
            set { m_Other = value; }
        }

        public String Nick
        {
            get { return m_nickName; }
            set { m_nickName = value; }
        }

        /// <summary>
        /// Setting Param changes only the kind code. Table keeps the value the constructor chose,
        /// so the two can refer to different kinds after a set.
        /// </summary>
        public int Param
        {
            set 
            {
                m_paramKind = value; 
            }
            get { return m_paramKind; }
        }

        /// <summary>
        /// Holds whatever ContactInfo was last assigned: the constructor's empty one, the one built
        /// by initFields for kind 8, or one set here.
        /// </summary>
        public ContactInfo Contact
        {
            get { return m_Contact; }
            set { m_Contact = value; }
        }

        /// <summary>
        /// Builds the object from row `row` of the first table in `ds`. The base receives two empty
        /// strings, and param becomes the kind code that chooses both Table and the initFields
        /// branch.
        /// </summary>
        public Property(DataSet ds, int row, int param) : base ("","")
        {
           
            m_paramKind = -1;
            if (m_paramKind == -1)
            {
                m_paramKind = param;
            }

            // Same code-to-table mapping as the other constructor, except that 22 has no branch
            // here. For that code the kind is still 22, so initFields reads PDU columns, but Table
            // is not assigned in this constructor.
            if (m_paramKind == 0)
                Table = Resource.countrytable;
            else if (m_paramKind == 1)
                Table = Resource.regiontable;
            else if (m_paramKind == 2)
                Table = Resource.citytable;
            else if (m_paramKind == 3)
                Table = Resource.districttable;
            else if (m_paramKind == 4)
                Table = Resource.sitetable;
            else if (m_paramKind == 6)
                Table = Resource.sectiontable;
            else if (m_paramKind == 7)
                Table = Resource.departmenttable;
            else if (m_paramKind == 8)
                Table = Resource.indoortable;
            else if (m_paramKind == 9)
                Table = Resource.sitestructure;
            else if (m_paramKind == 18)
                Table = Resource.sitestructure_d;
            else if (m_paramKind == 10)
                Table = Resource.generatortable;
            else if (m_paramKind == 11)
                Table = Resource.transfomertable;
            else if (m_paramKind == 12)
                Table = Resource.switchgeartable;
            else if (m_paramKind == 13)
                Table = Resource.switchtable;
            else if (m_paramKind == 14)
                Table = Resource.jointboxtable;
            else if (m_paramKind == 15)
                Table = Resource.monitortable;
            else if (m_paramKind == 16)
                Table = Resource.airconditiontable;
            else if (m_paramKind == 17)
                Table = Resource.mirelatedelectricaltable;
            else if (m_paramKind == 19)
                Table = Resource.upsstable;
            else if (m_paramKind == 20)
                Table = Resource.batterytable;
            else if (m_paramKind == 23)
                Table = Resource.maintanancePlanTable;
            else if (m_paramKind == 24)
                Table = Resource.maintananceRequestTaskTable;
            else if (m_paramKind == 25)
                Table = Resource.TBLMaintananceDetail;
            else if (m_paramKind == 26)
                Table = Resource.pfmDetail;

            // These defaults must be set before initFields. Kind 8 calls Other.Equals and
            // Nick.Equals, which would throw NullReferenceException on null fields.
            m_nickName = "";
            m_Other = "";
            m_Contact = new ContactInfo();
            // The bool result is discarded, so a row whose identity does not match still yields a
            // constructed object, with ID left as the mismatching branch sets it.
            initFields(ds, row);
        }


        /// <summary>
        /// Converts the data layer's bool into 1 for success and 0 for failure, as the overridden
        /// signature requires an int.
        /// </summary>
        public override int update(string connstring)
        {
            // Each persistence method calls initDB with the connection string immediately before
            // using m_db, and passes m_paramKind alongside the object.
            initDB(connstring);
            if ( m_db.updateProperty(this, m_paramKind ))
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Adds this record through the data layer under the current kind code and returns its
        /// success flag.
        /// </summary>
        public bool insert(string connstring)
        {
            initDB(connstring);  
            return m_db.insertProperty(this, m_paramKind );
        }

        public override bool delete(string connstring)
        {
            initDB(connstring);
            return m_db.deleteProperty(this, m_paramKind );
        }

        /// <summary>
        /// Asks the data layer whether a record like this one already exists under the current
        /// kind.
        /// </summary>
        public bool isExist(string connstring)
        {
            initDB(connstring);
            return m_db.isPropertyExist(this, m_paramKind );
        }

        /// <summary>
        /// Fills the fields from row `row` of ds.Tables[0] according to m_paramKind. Many kinds
        /// first read the row into locals and apply them only when the row's name matches the
        /// current Name or Name is empty. Otherwise ID is reset (kinds 9 and 18 instead set the
        /// row's id) and false is returned. Kinds with no branch, including -1, change nothing and
        /// return true.
        /// </summary>
        public override bool initFields(DataSet ds, int row)
        {
            // `s` starts empty. If the kind 9 and 18 structure-type switch matches no case, this
            // empty value is what gets compared with Other.
            string s = "";
            String subname="";   
            String subnick;
            // Row id parsed through Convert.ToUInt16, so a value outside 0 to 65535 or a
            // non-numeric string throws OverflowException or FormatException, which propagate to
            // the caller.
            uint m_id=0;
            try
            {
                // Kind 0 is the only branch that reads a count column, and only when the result
                // set includes it, so queries without the count still load.
                if (m_paramKind == 0)
                {
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strCountryID_fld].ToString());
                    Name = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                    // The same other-column text goes to both Other and CombinedField.
                    CombinedField = Other = ds.Tables[0].Rows[row][Resource.c_strOther_fld].ToString();
                    Nick = ds.Tables[0].Rows[row][Resource.c_strNick_fld].ToString();
                    if (ds.Tables[0].Columns.Contains(Resource.c_strCount_fld))
                        Total = Convert.ToInt32(ds.Tables[0].Rows[row][Resource.c_strCount_fld].ToString());
                }
                else if (m_paramKind == 1)
                {
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strRegionID_fld].ToString());
                    Name = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                    Nick = ds.Tables[0].Rows[row][Resource.c_strNick_fld].ToString();
                }
                else if (m_paramKind == 2)
                {
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strCityID_fld].ToString());
                    Name = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                    Nick = ds.Tables[0].Rows[row][Resource.c_strNick_fld].ToString();
                }
                else if (m_paramKind == 4)
                {
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strSiteID_fld].ToString());
                    Name = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                    Nick = ds.Tables[0].Rows[row][Resource.c_strNick_fld].ToString();
                }
                else if (m_paramKind == 3)
                {
                    // Kind 3 reads only id and name. Nick and Other keep their previous values.
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strDistrictID_fld].ToString());
                    Name = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                }
                else if (m_paramKind == 6)
                {
                    // Kind 6 writes ID before the name check, so a rejected row needs the explicit
                    // reset to 0 below.
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_stSectionID_fld].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strOther_fld].ToString();
                    subnick = ds.Tables[0].Rows[row][Resource.c_strNick_fld].ToString();
                    
                    // Example: if Name is "A" and the row's name is "B", the row is rejected with
                    // ID 0 and false. If Name is "", the row is taken whatever its name.
                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;   
                        Other = s;
                        Nick = subnick;
                    }
                    else
                {
                    ID = 0;
                    return false; 
                }
                
                }
                else if (m_paramKind == 7)
                {
                    // Kind 7 reads its id from the same section-ID column as kind 6, and does not
                    // touch Nick.
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_stSectionID_fld].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strOther_fld].ToString();
                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;   
                        Other = s;
                    }
                    else
                {
                    ID = 0;
                    return false; 
                }
                }

                else if (m_paramKind == 8)
                {
                    // Kind 8 parses into the local m_id first, so ID is still available for the
                    // identity test below.
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_stSectionName_fld].ToString();
                    subnick = ds.Tables[0].Rows[row][Resource.c_strNick_fld].ToString();

                    // Accepts the row when name, section name and nick all equal the current
                    // values, when the row id equals the current ID, or when all three current
                    // strings are empty. Example: with ID 7 and a row id of 7, the row is accepted
                    // even if the names differ.
                    if ((subname.Equals(Name) && s.Equals(Other) && subnick.Equals(Nick)) || (m_id == ID || (Name.Equals("") && Other.Equals("") && Nick.Equals(""))))
                    {
                        Name = subname;
                        Other = s;
                        Nick = subnick;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                    // The remark and contact columns are read only after a match, because the
                    // mismatch path returns above.
                    CombinedField = ds.Tables[0].Rows[row][Resource.c_strRemark_fld].ToString();
                    // Builds contact details from the same DataSet row, replacing the previous
                    // ContactInfo.
                    m_Contact = new ContactInfo(ds, row);
                }

                else if (m_paramKind == 9 || m_paramKind == 18)
                {
                    // Kinds 9 and 18 share one branch, so the two structure tables are read with
                    // identical columns.
                    int structuretype = -1;
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strName_fld].ToString();
                    // The numeric type column is converted to a label through SiteStruType.
                    // Convert.ToInt16 throws on values outside -32768 to 32767.
                    structuretype = Convert.ToInt16(ds.Tables[0].Rows[row][Resource.c_strType_fld].ToString());
                    CombinedField2 = ds.Tables[0].Rows[row][Resource.c_strRemark_fld].ToString();
                    Total = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strNumber_fld].ToString());
                    switch (structuretype)
                    {
                        case (int)SiteStruType.Room:
                            s = Resource.c_strSiteStrutureType1;
                            break;
                        case (int)SiteStruType.Rack:
                            s = Resource.c_strSiteStrutureType2;
                            break;
                        case (int)SiteStruType.Cabinet:
                            s = Resource.c_strSiteStrutureType3;
                            break;
                        case (int)SiteStruType.Pane:
                            s = Resource.c_strSiteStrutureType4;
                            break;
                        case (int)SiteStruType.Asset:
                            s = Resource.c_strSiteStrutureType5;
                            break;
                        case (int)SiteStruType.UPS:
                            s = Resource.c_strSiteStrutureType6;
                            break;
                    }
                    // On a reload, the row must match both the current Name and the type label in
                    // Other, unless Name is empty. Example: a cabinet row does not match an object
                    // whose Other holds the room label.
                    if ((subname.Equals(Name) && s.Equals(Other)) || (Name.Equals("")))
                    {
                        Name = subname;
                        // The type label is stored in both Other and CombinedField, while the
                        // remark went to CombinedField2 above.
                        CombinedField = Other = s;
                        ID = m_id;
                    }
                    else
                    {
                        // Unlike the other kinds, a mismatch here keeps the row's id in ID instead
                        // of resetting it to 0.
                        ID = m_id;
                        return false;
                    }
                }
                else if (m_paramKind == 25)
                {
                    // Kind 25 has no identity check. It always overwrites ID, Total and both
                    // combined fields with this row.
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    CombinedField2 = ds.Tables[0].Rows[row][Resource.c_strRemark_fld].ToString();
                    Total = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strNumber_fld].ToString());
                    // CombinedField and CombinedField2 both receive the remark column.
                    CombinedField = ds.Tables[0].Rows[row][Resource.c_strRemark_fld].ToString();
                    // Other is replaced only when the OEM column exists and is non-empty.
                    // Otherwise the previous Other, such as the constructor's "", is kept.
                    if (ds.Tables[0].Columns.Contains(Resource.c_strOemname_fld) && !ds.Tables[0].Rows[row][Resource.c_strOemname_fld].ToString().Equals(""))
                    {
                        Other = ds.Tables[0].Rows[row][Resource.c_strOemname_fld].ToString();
                    }

                }
                else if (m_paramKind == 10)
                {
                    // Kind 10 uses the remark column as Name and the number column as Other.
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strRemark_fld].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strNumber_fld].ToString();
                    subnick = ds.Tables[0].Rows[row][Resource.c_strNick_fld].ToString();

                    if ((!Name.Equals("") && !Nick.Equals("") && subname.Equals(Name) && subnick.Equals(Nick)) || (!Name.Equals("") || Name.Equals("")))
                    {
                        Name = subname;
                        Other = s;
                        Nick = subnick;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 11)
                {
                    // Kinds 11, 12, 19, 13, 14, 15 and 16 share one pattern: Name comes from that
                    // kind's own module-number column, Other from capacity, and a non-empty Name
                    // must match the row's value.
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.m_stTransfomerModuleNumber].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strCapacity_fld].ToString();

                    // Example: with Name "" the row is accepted. With Name "T1" only a row whose
                    // module number is "T1" is accepted; any other gives ID 0 and false.
                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        Other = s;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 12)
                {
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.m_stSwitchgearModuleNumber].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strCapacity_fld].ToString();

                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        Other = s;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 19)
                {
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.m_stUpssModuleNumber].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strCapacity_fld].ToString();

                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        Other = s;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 13)
                {
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.m_stSwitchModuleNumber].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strCapacity_fld].ToString();

                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        Other = s;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 14)
                {
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.m_stJointBoxModuleNumber].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strCapacity_fld].ToString();

                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        Other = s;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 15)
                {
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strMonitorModuleNumber_fld].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strCapacity_fld].ToString();

                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        Other = s;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 16)
                {
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.m_stIndoorID].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strAirconditionerModuleNumber_fld].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strCapacity_fld].ToString();

                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        Other = s;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 17)
                {
                    // Kind 17 reads its id from the generic ID column, and stores the capacity
                    // column in Nick rather than in Other.
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strID_fld].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strMirelatedelectricalNumber_fld].ToString();
                    s = ds.Tables[0].Rows[row][Resource.c_strSpecification_fld].ToString();
                    subnick = ds.Tables[0].Rows[row][Resource.c_strCapacity_fld].ToString();

                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        Other = s;
                        Nick = subnick;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;

                    }
                }
                else if (m_paramKind == 20)
                {
                    // Kind 20 loads only id and battery group number. Other and Nick are left
                    // untouched.
                    m_id = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strID_fld].ToString());
                    subname = ds.Tables[0].Rows[row][Resource.c_strBatteryGroupsNumber_fld].ToString();

                    if (subname.Equals(Name) || Name.Equals(""))
                    {
                        Name = subname;
                        ID = m_id;
                    }
                    else
                    {
                        ID = 0;
                        return false;
                    }
                }
                else if (m_paramKind == 22)
                {
                    // Kind 22 has no identity check: it overwrites ID, Name and both combined
                    // fields from the row.
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strID_fld].ToString());
                    Name = ds.Tables[0].Rows[row][Resource.c_strPDUModuleName_fld].ToString();
                    CombinedField = ds.Tables[0].Rows[row][Resource.c_strIndoorModuleName_fld].ToString();
                    CombinedField2 = ds.Tables[0].Rows[row][Resource.c_strOemname_fld].ToString();
                }
                else if (m_paramKind == 23)
                {
                    // Kinds 23 and 24 read the lowercase name column and format the create time as
                    // text.
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strID_fld].ToString());
                    Name = ds.Tables[0].Rows[row][Resource.c_strname_fld].ToString();
                    // The create-time cell is cast directly to DateTime, so a database null there
                    // throws InvalidCastException.
                    CombinedField = string.Format( Resource.dateTimeFormat, (DateTime)ds.Tables[0].Rows[row][Resource.c_strcreatetime_fld]);
                }
                else if (m_paramKind == 24)
                {
                    ID = Convert.ToUInt16(ds.Tables[0].Rows[row][Resource.c_strID_fld].ToString());
                    Name = ds.Tables[0].Rows[row][Resource.c_strname_fld].ToString();
                    CombinedField = string.Format(Resource.dateTimeFormat, (DateTime)ds.Tables[0].Rows[row][Resource.c_strcreatetime_fld]);
                }
                else if(m_paramKind == 26)
                {
                    // Kind 26 reads literal column names and sets no ID. Its create time is kept
                    // as the cell's plain string rather than formatted.
                    Name = ds.Tables[0].Rows[row]["title"].ToString();
                    CombinedField = ds.Tables[0].Rows[row][Resource.c_strcreatetime_fld].ToString();
                    // Convert.ToInt32 throws FormatException if this column's text is not an
                    // integer.
                    Total = Convert.ToInt32(ds.Tables[0].Rows[row]["asstes"].ToString());
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached by every kind that matched or has no identity check, and by codes with no
            // branch at all.
            return true;
        }
    }
}

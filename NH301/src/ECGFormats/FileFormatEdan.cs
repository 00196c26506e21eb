/*
 * Parses one fixed-layout binary ECG record and copies its contents into the fields inherited from
 * Fileformat. read walks the stream strictly in file order through header, patient, record, data,
 * settings, waveform, measurement and diagnosis sections, storing every value in the nested
 * section objects held by m_FileStruct. It then calls initPatient, initTime, initFilters and
 * initECGData to map those objects onto Patient, the test time, the filter flags and m_ECGData,
 * with the Set* helpers converting stored units. initTime must follow initPatient, because it
 * fills Patient.IDNumber from the record only when initPatient left it empty.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using EvdaTix;
using EMSDB;

namespace ECGFormats
{
    /// <summary>
    /// Fileformat subclass whose read override fills one StructECGFile per instance and then pushes
    /// the parsed values into the inherited patient, test and waveform members.
    /// </summary>
    public class FileFormatEdan : Fileformat
    {
        #region Internal Class

        /// <summary>
        /// Header section, 1 + 7 + 1 + 1015 = 1024 bytes in file order. Only version is checked by
        /// read; the other fields are kept but never interpreted.
        /// </summary>
        protected class ECGFileHead
        {
            public byte version;        //EDAN12导2.11及以后带此字段 - 硬件版本号(=0x67)
            public byte[] forbid;       //禁用字段
            public byte subVersion;     //带此字段的读写版本号为206 - 文件存储子版本号, 默认0, 如果检查到有误,此后每增加1, 强制替换原来含预留的文件
            public byte[] Back;			//Reserved for future expansion

            public ECGFileHead()
            {
                forbid = new byte[7];
                Back = new byte[1015];
                version = 0;
                subVersion = 0;
            }
        }

        /// <summary>
        /// LEADNUM is how many leads initECGData copies, and LEN_OF_ECGDATA is the per-lead block
        /// length inside LeadData; 8 × 10000 = 80000 matches both the aECGLeadData size and the
        /// Mode 1 read loop.
        /// </summary>
        public const int LEADNUM = 8;
        public const int LEN_OF_ECGDATA = 10000;

        /// <summary>
        /// Auto-diagnosis section, read last; when nIsValid is nonzero, read turns aDisease into
        /// TestRem.
        /// </summary>
        protected class ECGAutoDiagnosis
        {
            public short nIsValid;				//Whether autoDiagnose is valid or not
            public byte[] aMinnesotaCode;		//ACSII string
            public char[] aDisease;

            public ECGAutoDiagnosis()
            {
                aMinnesotaCode = new byte[260];
                aDisease = new char[3000];
                nIsValid = 0;
            }
        }
        /// <summary>
        /// Per-lead length of the averaged beat, matching the 1200 factor in the 1200 * 8 size of
        /// aLeadMeanData.
        /// </summary>
        public const int LEN_OF_MEANDATA = 1200;

        /// <summary>
        /// Stored age; SetBirthDate uses cUnit to decide whether iValue is subtracted as years,
        /// months, days or hours from the record time.
        /// </summary>
        public class Age
        {
            public short iValue;
            public byte cUnit; 	//0:None 1:Year 2:Month 3:Day 4:Hour
            public Age()
            {
                iValue = 0;
                cUnit = 0;
            }
        }
        /// <summary>
        /// Stored birth date; SetBirthDate treats all three fields being zero as absent and then
        /// falls back to Age.
        /// </summary>
        public class BirthDay
        {
            public short iYear;
            public byte cMonth;
            public byte cDate;
            public BirthDay()
            {
                iYear = 0;
                cMonth = 0;
                cDate = 0;
            }
        }
        /// <summary>
        /// Stored height, converted to centimetres by SetHeightSm according to cUnit.
        /// </summary>
        public class Height
        {
            public short iValue;
            public byte cUnit; // 0=None 1=Cm 2=Inch 3=M
            public Height()
            {
                iValue = 0;
                cUnit = 0;
            }
        }

        /// <summary>
        /// Stored weight, converted to kilograms by SetWeightKg according to cUnit.
        /// </summary>
        public class Weight
        {
            public short iValue;
            public byte cUnit; // 0=None 1=Kg 2=G 3=LB 4=OZ
            public Weight()
            {
                iValue = 0;
                cUnit = 0;
            }
        }
        /// <summary>
        /// Stored blood pressure; read casts signed 16-bit reads to ushort, so stored values above
        /// 32767 come through as their unsigned values.
        /// </summary>
        public class BP
        {
            //最高血压
            public ushort iSystolicValue;
            //最低血压
            public ushort iDiastolicValue;
            //血压单位 0:None 1:mmHg 2:Kpa
            public byte cUnit;
            public BP()
            {
                iSystolicValue = 0;
                iDiastolicValue = 0;
                cUnit = 0;
            }
        }
        /// <summary>
        /// Patient section. Its fields are read in declaration order, with each string taking
        /// exactly as many bytes as its char array has elements; scalars and strings together span
        /// 705 bytes.
        /// </summary>
        protected class ECGPatientInfo
        {
            public short nIsValid;// 有效标志 0x1122
            public Age tAge;
            public BirthDay tBirthDay;
            public byte cSex;	//0=Male, 1=Female
            public Height tHeight;
            public Weight tWeight;
            public BP tBP;
            public ushort nRace;
            public char[] strDrug;
            //有效字符最大60字节 + 停止符'\0' + 字节对齐补'\0' = 62 
            //封装时按.NET Unicode编码读取前目32字节（16）汉字
            //自动删除尾部无用的字节
            public char[] strName; 
            public char[] strWardNO;
            public char[] strDoctorName;
            public char[] strTechnician;
            public char[] strInstitution;//医院名称 **EDAN C12原"Institution"扩展
            public char[] strExtraInfoTitle;//缺省“科室”
            public char[] strExtraInfoContent;//扩展信息名称 **EDAN C12原"Department"扩展
            public char[] strUniqueFileFlag;//文件唯一性标示 **EDAN C12扩展
            public char[] strDepart;
            /// <summary>
            /// Signed so that a stored -1 keeps its sign when read with ReadSByte.
            /// </summary>
            public sbyte cPacemaker; 		//pacemaker:-1(UnKnow) 0 1
            public char[] strRefPhy;//转诊医生 **EDAN C12字段扩展
            public char[] strPatId;// 预留 MGB3扩展
            public char[] strDanger;//预留
            public char[] strSymptom;//预留

            public char[] Reserved; //预留字段

            /// <summary>
            /// Each array length here equals the byte width read into it, since read decodes
            /// temp.Length bytes into the array starting at index 0.
            /// </summary>
            public ECGPatientInfo()
            {
                strDrug = new char[62];
                strName = new char[62];
                strWardNO = new char[32];
                strDoctorName = new char[62];
                strTechnician = new char[62];
                strInstitution = new char[62];
                strExtraInfoTitle = new char[62];
                strExtraInfoContent = new char[62];
                strUniqueFileFlag = new char[16];
                strDepart = new char[31];
                strRefPhy = new char[61];
                strPatId = new char[31];
                strDanger = new char[10];
                strSymptom = new char[21];

                Reserved = new char[45];
                nIsValid = 0;
                tAge = new Age();
                tBirthDay = new BirthDay();
                // Default of 2 falls outside the 0 and 1 checked in initPatient, so a section
                // never read maps to unknown sex.
                cSex = 2;
                tHeight = new Height();
                tWeight = new Weight();
                tBP = new BP();
                // Default only; read overwrites it with the stored value.
                nRace = 7; //EMS与Edan转换
            }
        }

        /// <summary>
        /// Record timestamp. nYear holds an offset that initTime and SetBirthDate add to 2000, so a
        /// stored value n becomes year 2000 + n.
        /// </summary>
        public class recTime
        {
            public short nYear;
            public short nMonth;
            public short nDay;
            public short nHour;
            public short nMinute;
            public short nSecond;
            public recTime()
            {
                nYear = 0;
                nMonth = 0;
                nDay = 0;
                nHour = 0;
                nMinute = 0;
                nSecond = 0;
            }
        }

        /// <summary>
        /// Record section, 168 bytes. Mode decides which waveform block read parses next, and
        /// RhythmStyle chooses between the single and three-lead rhythm arrays when Mode is 2.
        /// </summary>
        public class ECGRecordInfo
        {
            public short nIsValid;//该部分存储数据是否存在的标志=0x5566
            public recTime tRecord;//记录时间
            public char[] strRecID;//该记录对应的病人ID
            public byte cModificationFlag;//修改标志
            public short nECGMachineType;//tm_EcgMachineType
            public short nLeadOffInfo;
            public byte Mode;  //1 - Common    2 - Rhythm
            public byte RhythmStyle; //0 - SingleLead  1 - MultiLead   (仅当Mode=2时有效)
            public byte[] RhythmLead;  //节律导联（仅当Mode=2时有意义）
            public short[] RhythmHeartRate;  //三通道心率
            public byte[] arrDeviceNo;  //设备唯一序号 arrDeviceNo[4]成录制时间 MGB3扩展 MGB3只存4个字节，其余为预留
            public byte[] Reserved;  //预留

            public ECGRecordInfo()
            {
                strRecID = new char[32];
                RhythmLead = new byte[3];
                RhythmHeartRate = new short[6];
                arrDeviceNo = new byte[8];
                Reserved = new byte[92];

                nIsValid = 0;
                tRecord = new recTime();
                cModificationFlag = 0;
                nECGMachineType = 0;
                nLeadOffInfo = 0;
                Mode = 0;
                RhythmStyle = 0;
            }
        }
        /// <summary>
        /// Data description section, 70 bytes. initECGData uses nSample to pick the decimation step
        /// and dwADRate to scale raw samples.
        /// </summary>
        public class ECGDataInfo
        {
            public short nIsValid;//该部分存储数据是否存在的标志=0x7788
            public short nSample;// 采样率Hz
            public short nADBits;//AD码在本文件的位数
            public short nADMultiple;// AD码放大倍数。例如可以存放实际AD码的100倍，当把AD码转化wi电压时用实际求出的电压除以100
            public int dwADRate;// AD码当量，即AD码最小分辩率(以nV为单位)
            public int lTotalLength;// 附录ECG数据部分的总长度Byte，与AD码的位数有关，至少对于8位的AD码只需设置简单校验
            public int lEachLength;// 每一导联的数据Byte数
            public byte[] cReserved;// 备用空间
            public ECGDataInfo()
            {
                cReserved = new byte[50];

                nIsValid = 0;
                nSample = 0;
                nADBits = 0;
                nADMultiple = 0;
                dwADRate = 0;
                lTotalLength = 0;
                lEachLength = 0;
            }
        }

        /// <summary>
        /// Settings section, 62 bytes; initFilters maps nTrapFilter, nMyoEleFilter and nBaseFilter
        /// onto the inherited filter flags.
        /// </summary>
        public class ECGSetInfo
        {
            public short nIsValid;  //该部分存储数据是否存在的标志=0x8877
            public short nBaseFilter; 		//基线滤波
            public short nMyoEleFilter;  //肌电滤波
            public short nFlowPassFilter;  //低通滤波
            public short nTrapFilter;  //陷波滤波 (50 - 50Hz ; 60 - 60Hz)
            public short nWorkFrequence;
            public byte[] cReserved;  //预留
            public ECGSetInfo()
            {
                cReserved = new byte[50];

                nIsValid = 0;
                nBaseFilter = 0;
                nMyoEleFilter = 0;
                nFlowPassFilter = 0;
                nTrapFilter = 0;
                nWorkFrequence = 0;
            }
        }

        /// <summary>
        /// Standard lead waveform, read only when Mode is 1. The layout is lead-major: sample s of
        /// lead i sits at i * LEN_OF_ECGDATA + s.
        /// </summary>
        public class ECGLeadData
        {
            public short nIsValid;  //存储数据是否存在的标志=0x03
            public short[] aECGLeadData;  //12導联数据
            public ECGLeadData()
            {
                aECGLeadData = new short[80000];

                nIsValid = 0;
            }
        }
        /// <summary>
        /// Rhythm waveform, read only when Mode is 2. read fills just one of the two 60000-element
        /// arrays, chosen by RhythmStyle, followed by 20000 reserved shorts.
        /// </summary>
        public class ECGRhythmLeadData
        {
            public short nIsValid;  //存储数据是否存在的标志=0x09
            public short[] aECGRhythmSingleLeadData;  //节律波形数据
            public short[] aECGRhythmThreeLeadData;  //节律波形数据
            public short[] Reserved;  //预留
            public ECGRhythmLeadData()
            {
                aECGRhythmSingleLeadData = new short[300 * 20 * 10];
                aECGRhythmThreeLeadData = new short[300 * 20 * 10];
                Reserved = new short[20000];

                nIsValid = 0;
            }
        }

        /// <summary>
        /// Whole-record measurements, thirteen 16-bit values read right after the per-lead
        /// measurement arrays.
        /// </summary>
        public class ECGWholePara
        {
            public short nHeartRate;
            public short nPwaveInterp;  //P波时间
            public short nPRInterp;  //PR间期
            public short nQRSInterp;  //QRS时间
            public short nQTInterp;  //QT间期
            public short nQTcInterp;  //QT校正间期
            public short nRV5;
            public short nRV6;
            public short nSV1;
            public short nSV2;
            public short nPwaveAxis;  //P波电轴(°)
            public short nQRSAxis;  //QRS波电轴(°)
            public short nTwaveAxis;  //T波电轴(°)
            public ECGWholePara()
            {
                nHeartRate = 0;
                nPwaveInterp = 0;
                nPRInterp = 0;
                nQRSInterp = 0;
                nQTInterp = 0;
                nQTcInterp = 0;
                nRV5 = 0;
                nRV6 = 0;
                nSV1 = 0;
                nSV2 = 0;
                nPwaveAxis = 0;
                nQRSAxis = 0;
                nTwaveAxis = 0;
            }
        }

        /// <summary>
        /// Measurement section, 19960 bytes in total: the flag, 9600 mean samples, six arrays of
        /// 13, 96 shape bytes, twenty arrays of 12, then parawhole. read fills the arrays in
        /// exactly this declaration order.
        /// </summary>
        public class ECGAutoMeasureResult
        {
            public short nIsValid;  //存储数据是否存在的标志=0x0b
            public short[] aLeadMeanData;  //导联平均数据（用于测量结果的显示）
            public short[] aPwaveStart;  //导联P波起点
            public short[] aPwaveStop;  //导联P波止点
            public short[] aQRSwaveStart;  //导联QRS波起点
            public short[] aQRSwaveStop;  //导联QRS波止点
            public short[] aTwaveStart;  //导联T波起点
            public short[] aTwaveStop;   //导联T波止点
            public byte[] aQRSwaveShape;  //QRS波形状
            public short[] aP1waveAmplitude;  //导联P波第1向波最大振幅
            public short[] aP2waveAmplitude;  //导联P波第2向波最大振幅
            public short[] aR1waveAmplitude;  //导联R波第1向波最大振幅
            public short[] aR2waveAmplitude;  //导联R波第2向波最大振幅
            public short[] aS1waveAmplitude;  //导联S波第1向波最大振幅
            public short[] aS2waveAmplitude;  //导联S波第2向波最大振幅
            public short[] aT1waveAmplitude;  //导联T波第1向波最大振幅
            public short[] aT2waveAmplitude;  //导联T波第2向波最大振幅
            public short[] aQwaveInterp;  //导联Q波时限
            public short[] aR1waveInterp;  //导联R波第1向波时限
            public short[] aR2waveInterp;  //导联R波第2向波时限
            public short[] aVATInterp;  //导联室壁激动时间
            public short[] aSTjAmplitude;  //导联ST-J点（起始点位移值）
            public short[] aST1Amplitude;  //导联ST1最大偏移值
            public short[] aST2Amplitude;  //导联ST2最大偏移值
            public short[] aST3Amplitude;  //导联ST3偏移值
            public short[] aST20Amplitude;  //导联ST20偏移值
            public short[] aST40Amplitude;  //导联ST40偏移值
            public short[] aST60Amplitude;  //导联ST60偏移值
            public short[] aST80Amplitude;  //导联ST80偏移值

            public ECGWholePara parawhole;  //总体参数

            public ECGAutoMeasureResult()
            {
                aLeadMeanData = new short[1200 * 8];
                aPwaveStart = new short[13];
                aPwaveStop = new short[13];
                aQRSwaveStart = new short[13];
                aQRSwaveStop = new short[13];
                aTwaveStart = new short[13];
                aTwaveStop = new short[13];
                aQRSwaveShape = new byte[96];
                aP1waveAmplitude = new short[12];
                aP2waveAmplitude = new short[12];
                aR1waveAmplitude = new short[12];
                aR2waveAmplitude = new short[12];
                aS1waveAmplitude = new short[12];
                aS2waveAmplitude = new short[12];
                aT1waveAmplitude = new short[12];
                aT2waveAmplitude = new short[12];
                aQwaveInterp = new short[12];
                aR1waveInterp = new short[12];
                aR2waveInterp = new short[12];
                aVATInterp = new short[12];
                aSTjAmplitude = new short[12];
                aST1Amplitude = new short[12];
                aST2Amplitude = new short[12];
                aST3Amplitude = new short[12];
                aST20Amplitude = new short[12];
                aST40Amplitude = new short[12];
                aST60Amplitude = new short[12];
                aST80Amplitude = new short[12];

                nIsValid = 0;
                parawhole = new ECGWholePara();
            }
        }
        /// <summary>
        /// Aggregate of all sections. The constructor allocates every section up front whatever the
        /// Mode, including both rhythm arrays.
        /// </summary>
        protected class StructECGFile
        {
            public ECGFileHead FileHeader;
            public ECGPatientInfo PatientInfo;
            public ECGRecordInfo RecordInfo;
            public ECGDataInfo DataInfo;
            public ECGSetInfo SetInfo;
            public ECGLeadData LeadData;
            public ECGRhythmLeadData RhythmLeadData;
            public ECGAutoMeasureResult AutoMeasureResult;
            public ECGAutoDiagnosis AutoDiagnosis;
            public StructECGFile()
            {
                FileHeader = new ECGFileHead();
                PatientInfo = new ECGPatientInfo();
                RecordInfo = new ECGRecordInfo();
                DataInfo = new ECGDataInfo();
                SetInfo = new ECGSetInfo();
                LeadData = new ECGLeadData();
                RhythmLeadData = new ECGRhythmLeadData();
                AutoMeasureResult = new ECGAutoMeasureResult();
                AutoDiagnosis = new ECGAutoDiagnosis();
            }
        }
        #endregion

        #region Class Field

        /// <summary>
        /// Created once in the constructor. read overwrites fields in place without clearing them,
        /// so a second read keeps earlier contents in any array the new Mode or RhythmStyle does
        /// not refill.
        /// </summary>
        private StructECGFile m_FileStruct;
        #endregion
        /// <summary>
        /// Only allocates the section tree; nothing is parsed until read runs.
        /// </summary>
        public FileFormatEdan(string fileName, int fileType):base( fileName,  fileType)
        {
            m_FileStruct = new StructECGFile();
        }
         /// <summary>
         /// Fails on a wrong version byte or on an unknown Mode or RhythmStyle, and any short
         /// stream surfaces as a BinaryReader end-of-stream exception. The section nIsValid flags
         /// are stored but not checked here; the init methods test them for nonzero afterwards.
         /// </summary>
         protected override void read(BinaryReader br, int param)
        {
            // UTF-8 decodes every fixed-width byte text field in the patient and record sections.
            Encoding encoding = Encoding.UTF8;
            // The only format check on the header: any first byte other than 0x67 stops parsing
            // before anything else is read.
            m_FileStruct.FileHeader.version = br.ReadByte();//EDAN12导2.11及以后带此字段 - 硬件版本号(=0x67)
            if (m_FileStruct.FileHeader.version != 0x67)
            {
                throw new Exception("Unknown file version");
            }
            // The reserved header bytes are consumed so that the patient section starts at offset
            // 1024.
            br.Read(m_FileStruct.FileHeader.forbid, 0, 7);//禁用字段
            m_FileStruct.FileHeader.subVersion = br.ReadByte();//带此字段的读写版本号为206 - 文件存储子版本号, 默认0, 如果检查到有误,此后每增加1, 强制替换原来含预留的文件
            br.Read(m_FileStruct.FileHeader.Back, 0, 1015);//Reserved for future expansion

            //读取病人数据
            m_FileStruct.PatientInfo.nIsValid = br.ReadInt16();// 有效标志 0x1122
            
            // Scalars are read in the same order as the ECGPatientInfo fields; BinaryReader reads
            // multi-byte values little-endian.
            m_FileStruct.PatientInfo.tAge.iValue = br.ReadInt16();
            m_FileStruct.PatientInfo.tAge.cUnit = br.ReadByte();
            m_FileStruct.PatientInfo.tBirthDay.iYear = br.ReadInt16();
            m_FileStruct.PatientInfo.tBirthDay.cMonth = br.ReadByte();
            m_FileStruct.PatientInfo.tBirthDay.cDate = br.ReadByte();

            m_FileStruct.PatientInfo.cSex = br.ReadByte();//0=Male, 1=Female
            
            m_FileStruct.PatientInfo.tHeight.iValue = br.ReadInt16();
            m_FileStruct.PatientInfo.tHeight.cUnit = br.ReadByte();

            m_FileStruct.PatientInfo.tWeight.iValue = br.ReadInt16();
            m_FileStruct.PatientInfo.tWeight.cUnit = br.ReadByte();

            m_FileStruct.PatientInfo.tBP.iSystolicValue = (ushort)br.ReadInt16();//最高血压
            m_FileStruct.PatientInfo.tBP.iDiastolicValue = (ushort)br.ReadInt16();//最低血压
            m_FileStruct.PatientInfo.tBP.cUnit = br.ReadByte();//血压单位 0:None 1:mmHg 2:Kpa

            m_FileStruct.PatientInfo.nRace = (ushort)br.ReadInt16();//race 需要转换
            // temp is reallocated only when the field width changes, so temp.Length always equals
            // the byte count just read. Trailing zero bytes decode to '\0' characters, which the
            // init methods strip with TrimEnd.
            byte[] temp = new byte[62];//有效字符最大60字节 + 停止符'\0' + 字节对齐补'\0' = 62
            br.Read(temp, 0, 62);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strDrug, 0);

            br.Read(temp, 0, 62);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strName, 0);//封装时按.NET Unicode编码读取前目32字节（16）汉字

            temp = new byte[32];
            br.Read(temp, 0, 32);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strWardNO, 0);//自动删除尾部无用的字节

            temp = new byte[62];
            br.Read(temp, 0, 62);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strDoctorName, 0);

            br.Read(temp, 0, 62);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strTechnician, 0);

            br.Read(temp, 0, 62);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strInstitution, 0);//医院名称 **EDAN C12原"Institution"扩展

            br.Read(temp, 0, 62);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strExtraInfoTitle, 0);//缺省“科室”

            br.Read(temp, 0, 62);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strExtraInfoContent, 0);//扩展信息名称 **EDAN C12原"Department"扩展

            temp = new byte[16];
            br.Read(temp, 0, 16);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strUniqueFileFlag, 0);//文件唯一性标示 **EDAN C12扩展

            temp = new byte[31];
            br.Read(temp, 0, 31);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strDepart, 0);

            // ReadSByte keeps the sign of a stored -1.
            m_FileStruct.PatientInfo.cPacemaker = br.ReadSByte();

            temp = new byte[61];
            br.Read(temp, 0, 61);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strRefPhy, 0);//转诊医生 **EDAN C12字段扩展

            temp = new byte[31];
            br.Read(temp, 0, 31);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strPatId, 0);

            temp = new byte[10];
            br.Read(temp, 0, 10);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strDanger, 0);

            temp = new byte[21];
            br.Read(temp, 0, 21);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.strSymptom, 0);

            // The reserved patient bytes are consumed to keep the record section aligned.
            temp = new byte[45];
            br.Read(temp, 0, 45);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.PatientInfo.Reserved, 0);

            //读取记录数据
            m_FileStruct.RecordInfo.nIsValid = br.ReadInt16();//该部分存储数据是否存在的标志=0x5566
            // Six 16-bit time fields, with the year stored as an offset from 2000.
            m_FileStruct.RecordInfo.tRecord.nYear = br.ReadInt16();
            m_FileStruct.RecordInfo.tRecord.nMonth = br.ReadInt16();
            m_FileStruct.RecordInfo.tRecord.nDay = br.ReadInt16();
            m_FileStruct.RecordInfo.tRecord.nHour = br.ReadInt16();
            m_FileStruct.RecordInfo.tRecord.nMinute = br.ReadInt16();
            m_FileStruct.RecordInfo.tRecord.nSecond = br.ReadInt16();

            temp = new byte[32];
            br.Read(temp, 0, 32);
            encoding.GetChars(temp, 0, temp.Length, m_FileStruct.RecordInfo.strRecID, 0);//该记录对应的病人ID

            m_FileStruct.RecordInfo.cModificationFlag = br.ReadByte();//修改标志
            m_FileStruct.RecordInfo.nECGMachineType = br.ReadInt16();//tm_EcgMachineType
            m_FileStruct.RecordInfo.nLeadOffInfo = br.ReadInt16();
            // The value read here drives the waveform branch further down, so the record section
            // must be fully read before the waveform data.
            m_FileStruct.RecordInfo.Mode = br.ReadByte();//数据模式  1 - Common    2 - Rhythm
            m_FileStruct.RecordInfo.RhythmStyle = br.ReadByte();//0 - SingleLead    1 - MultiLead   (仅当Mode=2时有效)
            br.Read(m_FileStruct.RecordInfo.RhythmLead, 0, 3);//节律导联（仅当Mode=2时有意义）

            // Six 16-bit heart rates, 12 bytes.
            for (int i = 0; i < 6; i++)
            {
                m_FileStruct.RecordInfo.RhythmHeartRate[i] = br.ReadInt16();//三通道心率
            }
            br.Read(m_FileStruct.RecordInfo.arrDeviceNo, 0, 8);//设备唯一序号 arrDeviceNo[4]成录制时间 MGB3扩展 MGB3只存4个字节，其余为预留
            br.Read(m_FileStruct.RecordInfo.Reserved, 0, 92);//预留

            //读取数据信息数据
            m_FileStruct.DataInfo.nIsValid = br.ReadInt16();//该部分存储数据是否存在的标志=0x7788
            // Data description values used later by initECGData.
            m_FileStruct.DataInfo.nSample = br.ReadInt16();// 采样率Hz
            m_FileStruct.DataInfo.nADBits = br.ReadInt16();//AD码在本文件的位数
            m_FileStruct.DataInfo.nADMultiple = br.ReadInt16();// AD码放大倍数。例如可以存放实际AD码的100倍，当把AD码转化wi电压时用实际求出的电压除以100
            m_FileStruct.DataInfo.dwADRate = br.ReadInt32();// AD码当量，即AD码最小分辩率(以nV为单位)
            m_FileStruct.DataInfo.lTotalLength = br.ReadInt32();// 附录ECG数据部分的总长度Byte，与AD码的位数有关，至少对于8位的AD码只需设置简单校验
            m_FileStruct.DataInfo.lEachLength = br.ReadInt32();// 每一导联的数据Byte数
            br.Read(m_FileStruct.RecordInfo.Reserved, 0, 50);//备用空间

            //读取设置数据
            m_FileStruct.SetInfo.nIsValid = br.ReadInt16();//该部分存储数据是否存在的标志=0x8877
            // Filter codes interpreted by initFilters.
            m_FileStruct.SetInfo.nBaseFilter = br.ReadInt16();//基线滤波
            m_FileStruct.SetInfo.nMyoEleFilter = br.ReadInt16();//肌电滤波
            m_FileStruct.SetInfo.nFlowPassFilter = br.ReadInt16();//低通滤波
            m_FileStruct.SetInfo.nTrapFilter = br.ReadInt16();//陷波滤波 (50 - 50Hz ; 60 - 60Hz)
            m_FileStruct.SetInfo.nWorkFrequence = br.ReadInt16();
            br.Read(m_FileStruct.SetInfo.cReserved, 0, 50);//预留

            //读取ECG波形数据
            if (m_FileStruct.RecordInfo.Mode == 1)
            {
                // Mode 1 reads the 12-lead block: the flag, then 80000 shorts, which is 160000
                // bytes.
                m_FileStruct.LeadData.nIsValid = br.ReadInt16();//存储数据是否存在的标志=0x03
                for (int i = 0; i < 80000; i++)  //共12导联
                {
                    m_FileStruct.LeadData.aECGLeadData[i] = br.ReadInt16();//12導联数据
                }
            }
            else if(m_FileStruct.RecordInfo.Mode == 2)
            {
                // Mode 2 reads the flag, then 60000 shorts of the chosen rhythm style, then 20000
                // reserved shorts. Any RhythmStyle other than 0 or 1 throws.
                m_FileStruct.RhythmLeadData.nIsValid = br.ReadInt16();//存储数据是否存在的标志=0x09
                if (m_FileStruct.RecordInfo.RhythmStyle == 0)
                {
                    for (int i = 0; i < 60000; i++)
                    {
                        m_FileStruct.RhythmLeadData.aECGRhythmSingleLeadData[i] = br.ReadInt16();//节律波形数据
                    }
                }
                else if (m_FileStruct.RecordInfo.RhythmStyle == 1)
                {
                    for (int i = 0; i < 60000; i++)  //共3导联
                    {
                        m_FileStruct.RhythmLeadData.aECGRhythmThreeLeadData[i] = br.ReadInt16();//节律波形数据
                    }
                }
                else
                {
                    throw new Exception("Unknown file version");
                }
                for (int i = 0; i < 20000; i++)  
                {
                    m_FileStruct.RhythmLeadData.Reserved[i] = br.ReadInt16();//预留
                }
            }
            else
            {
                // A Mode other than 1 or 2 throws with the same message as a bad version byte.
                throw new Exception("Unknown file version");
            }

            //读取自动测量数据
            m_FileStruct.AutoMeasureResult.nIsValid = br.ReadInt16();//存储数据是否存在的标志=0x0b

            // 1200 samples for each of 8 leads, 9600 shorts.
            for (int i = 0; i < 1200 * 8; i++)
            {
                m_FileStruct.AutoMeasureResult.aLeadMeanData[i] = br.ReadInt16();//导联平均数据（用于测量结果的显示）
            }
            // Each fiducial-point array holds 13 entries, one more than the 12-entry amplitude
            // arrays that follow.
            for (int i = 0; i < 13; i++)
            {
                m_FileStruct.AutoMeasureResult.aPwaveStart[i] = br.ReadInt16();//导联P波起点
            }
            for (int i = 0; i < 13; i++)
            {
                m_FileStruct.AutoMeasureResult.aPwaveStop[i] = br.ReadInt16();//导联P波止点
            }
            for (int i = 0; i < 13; i++)
            {
                m_FileStruct.AutoMeasureResult.aQRSwaveStart[i] = br.ReadInt16();//导联QRS波起点
            }
            for (int i = 0; i < 13; i++)
            {
                m_FileStruct.AutoMeasureResult.aQRSwaveStop[i] = br.ReadInt16();//导联QRS波止点
            }
            for (int i = 0; i < 13; i++)
            {
                m_FileStruct.AutoMeasureResult.aTwaveStart[i] = br.ReadInt16();//导联T波起点
            }
            for (int i = 0; i < 13; i++)
            {
                m_FileStruct.AutoMeasureResult.aTwaveStop[i] = br.ReadInt16();//导联T波止点
            }
            // One byte per QRS shape entry, 96 in total.
            for (int i = 0; i < 96; i++)
            {
                m_FileStruct.AutoMeasureResult.aQRSwaveShape[i] = br.ReadByte();//QRS波形状
            }
            // From here each per-lead measurement array holds 12 shorts.
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aP1waveAmplitude[i] = br.ReadInt16();//导联P波第1向波最大振幅
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aP2waveAmplitude[i] = br.ReadInt16();//导联P波第2向波最大振幅
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aR1waveAmplitude[i] = br.ReadInt16();//导联R波第1向波最大振幅
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aR2waveAmplitude[i] = br.ReadInt16();//导联R波第2向波最大振幅
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aS1waveAmplitude[i] = br.ReadInt16();//导联S波第1向波最大振幅
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aS2waveAmplitude[i] = br.ReadInt16();//导联S波第2向波最大振幅
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aT1waveAmplitude[i] = br.ReadInt16();//导联T波第1向波最大振幅
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aT2waveAmplitude[i] = br.ReadInt16();//导联T波第2向波最大振幅
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aQwaveInterp[i] = br.ReadInt16();//导联Q波时限
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aR1waveInterp[i] = br.ReadInt16();//导联R波第1向波时限
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aR2waveInterp[i] = br.ReadInt16();//导联R波第2向波时限
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aVATInterp[i] = br.ReadInt16();//导联室壁激动时间
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aSTjAmplitude[i] = br.ReadInt16();//导联ST-J点（起始点位移值）
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aST1Amplitude[i] = br.ReadInt16();//导联ST1最大偏移值
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aST2Amplitude[i] = br.ReadInt16();//导联ST2最大偏移值
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aST3Amplitude[i] = br.ReadInt16();//导联ST3偏移值
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aST20Amplitude[i] = br.ReadInt16();//导联ST20偏移值
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aST40Amplitude[i] = br.ReadInt16();//导联ST40偏移值
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aST60Amplitude[i] = br.ReadInt16();//导联ST60偏移值
            }
            for (int i = 0; i < 12; i++)
            {
                m_FileStruct.AutoMeasureResult.aST80Amplitude[i] = br.ReadInt16();//导联ST80偏移值
            }

            // Overall parameters, read in ECGWholePara field order.
            m_FileStruct.AutoMeasureResult.parawhole.nHeartRate = br.ReadInt16();
            m_FileStruct.AutoMeasureResult.parawhole.nPwaveInterp = br.ReadInt16();//P波时间
            m_FileStruct.AutoMeasureResult.parawhole.nPRInterp = br.ReadInt16();//PR间期
            m_FileStruct.AutoMeasureResult.parawhole.nQRSInterp = br.ReadInt16();//QRS时间
            m_FileStruct.AutoMeasureResult.parawhole.nQTInterp = br.ReadInt16();//QT间期
            m_FileStruct.AutoMeasureResult.parawhole.nQTcInterp = br.ReadInt16();//QT校正间期
            m_FileStruct.AutoMeasureResult.parawhole.nRV5 = br.ReadInt16();
            m_FileStruct.AutoMeasureResult.parawhole.nRV6 = br.ReadInt16();
            m_FileStruct.AutoMeasureResult.parawhole.nSV1 = br.ReadInt16();
            m_FileStruct.AutoMeasureResult.parawhole.nSV2 = br.ReadInt16();
            m_FileStruct.AutoMeasureResult.parawhole.nPwaveAxis = br.ReadInt16();//P波电轴(°)
            m_FileStruct.AutoMeasureResult.parawhole.nQRSAxis = br.ReadInt16();//QRS波电轴(°)
            m_FileStruct.AutoMeasureResult.parawhole.nTwaveAxis = br.ReadInt16();//T波电轴(°)

            //读取自动诊断 WS2005扩展
            m_FileStruct.AutoDiagnosis.nIsValid = br.ReadInt16();//Whether autoDiagnose is valid or not
            // 260 raw bytes of the Minnesota code field.
            br.Read(m_FileStruct.AutoDiagnosis.aMinnesotaCode, 0, 260);
            // This overload of BinaryReader.Read fills a char array, so it reads up to 3000
            // characters decoded with the reader's own encoding, and the bytes consumed depend on
            // that encoding.
            br.Read(m_FileStruct.AutoDiagnosis.aDisease, 0, 3000);

            //初始化Patient结构体
            this.initPatient();
            //记录时间
            this.initTime();
            //滤波器信息，带宽
            this.initFilters();
            //诊断结果
            if (m_FileStruct.AutoDiagnosis.nIsValid != 0)
            {
                // Set only when the diagnosis flag is nonzero; otherwise TestRem keeps its earlier
                // value. Trailing '\0' characters from the fixed-size array are trimmed.
                TestRem = ConvertAsciiToUnicode(m_FileStruct.AutoDiagnosis.aDisease).TrimEnd('\0');
            }
            //从列表打开时，没读取EDAN格式文件情况下，读取ECG数据
            this.initECGData();
        }
        protected override void write(BinaryWriter wr, bool rewrite)
        {
        }
        /// <summary>
        /// Prefers the stored birth date and falls back to subtracting the stored age from the
        /// record time. Returns false and leaves SetBD untouched when birthday and age are both all
        /// zero. A birthday needs a valid month and day, or the DateTime constructor throws.
        /// </summary>
        public bool SetBirthDate(ref DateTime SetBD)
        {
            DateTime BD;
            if ((m_FileStruct.PatientInfo.tBirthDay.cDate != 0) || (m_FileStruct.PatientInfo.tBirthDay.cMonth != 0) || (m_FileStruct.PatientInfo.tBirthDay.iYear != 0))
            {
                BD = new DateTime(m_FileStruct.PatientInfo.tBirthDay.iYear, m_FileStruct.PatientInfo.tBirthDay.cMonth, m_FileStruct.PatientInfo.tBirthDay.cDate, 0, 0, 0);
            }
            else if ((m_FileStruct.PatientInfo.tAge.cUnit != 0) || (m_FileStruct.PatientInfo.tAge.iValue != 0))
            {
                // The record year is an offset from 2000. Minute and second are kept from the
                // record time, and the hour changes only for age in hours.
                int BD_Year = m_FileStruct.RecordInfo.tRecord.nYear + 2000;
                int BD_Month = m_FileStruct.RecordInfo.tRecord.nMonth;
                int BD_Day = m_FileStruct.RecordInfo.tRecord.nDay;
                int BD_Hour = m_FileStruct.RecordInfo.tRecord.nHour;

                switch (m_FileStruct.PatientInfo.tAge.cUnit)
                {
                    // Unit 0 counts as years. For example, a record year of 2000 + 20 = 2020 with
                    // an age of 35 gives 1985, keeping the record's month, day and time.
                    case 0:
                    case 1:
                        BD_Year = BD_Year - m_FileStruct.PatientInfo.tAge.iValue;
                        break;
                    case 2:
                        // AddMonths clamps the day to the end of the target month, so the 31st
                        // minus one month into a 30-day month lands on the 30th.
                        DateTime bdByMonth = new DateTime(BD_Year, BD_Month, BD_Day).AddMonths(-m_FileStruct.PatientInfo.tAge.iValue);
                        BD_Year = bdByMonth.Year;
                        BD_Month = bdByMonth.Month;
                        BD_Day = bdByMonth.Day;
                        break;
                    case 3:
                        // The days are counted back on the calendar, borrowing from month and
                        // year as needed.
                        DateTime bdByDay = new DateTime(BD_Year, BD_Month, BD_Day).AddDays(-m_FileStruct.PatientInfo.tAge.iValue);
                        BD_Year = bdByDay.Year;
                        BD_Month = bdByDay.Month;
                        BD_Day = bdByDay.Day;
                        break;
                    case 4:
                        // For example, 30 hours moves back one day and 6 hours on the calendar.
                        DateTime bdByHour = new DateTime(BD_Year, BD_Month, BD_Day, BD_Hour, 0, 0).AddHours(-m_FileStruct.PatientInfo.tAge.iValue);
                        BD_Year = bdByHour.Year;
                        BD_Month = bdByHour.Month;
                        BD_Day = bdByHour.Day;
                        BD_Hour = bdByHour.Hour;
                        break;
                }
                // A unit above 4 matches no case, so BD is then the record time itself.
                BD = new DateTime(BD_Year, BD_Month, BD_Day, BD_Hour, m_FileStruct.RecordInfo.tRecord.nMinute, m_FileStruct.RecordInfo.tRecord.nSecond);
            }
            else
            {
                return false;
            }
            SetBD = BD;
            return true;
        }
        /// <summary>
        /// Returns false, leaving Weight unchanged, only when unit and value are both zero. A unit
        /// above 4 also leaves Weight unchanged but returns true.
        /// </summary>
        public bool SetWeightKg(ref double Weight)
        {
            if ((m_FileStruct.PatientInfo.tWeight.cUnit == 0) && (m_FileStruct.PatientInfo.tWeight.iValue == 0))
            {
                return false;
            }
            switch (m_FileStruct.PatientInfo.tWeight.cUnit)
            {
                case 0:
                case 1:
                    Weight = m_FileStruct.PatientInfo.tWeight.iValue;//kg
                    break;
                case 2:
                    // For example, 5000 g gives 5.0 kg; the 1000.0 literal forces floating
                    // division.
                    Weight = m_FileStruct.PatientInfo.tWeight.iValue / 1000.0;//g  转换成小数
                    break;
                case 3:
                    // For example, 154 lb / 2.2 gives 70.0 kg.
                    Weight = m_FileStruct.PatientInfo.tWeight.iValue / 2.2;//LB
                    break;
                case 4:
                    // For example, 3527 oz / 35.27 gives 100.0 kg.
                    Weight = m_FileStruct.PatientInfo.tWeight.iValue / 35.27;//oz
                    break;
            }
            return true;
        }
        /// <summary>
        /// Produces whole centimetres. Returns false only when unit and value are both zero; an
        /// unknown unit leaves Height unchanged but still returns true.
        /// </summary>
        public bool SetHeightSm(ref int Height)
        {
            if ((m_FileStruct.PatientInfo.tHeight.cUnit == 0) && (m_FileStruct.PatientInfo.tHeight.iValue == 0))
            {
                return false;
            }
            switch (m_FileStruct.PatientInfo.tHeight.cUnit)
            {
                case 0:
                case 1:
                    Height = m_FileStruct.PatientInfo.tHeight.iValue;
                    break;
                case 2:
                    // The int cast truncates, so 70 inches × 2.54 = 177.8 becomes 177.
                    Height = (int)(m_FileStruct.PatientInfo.tHeight.iValue * 2.54);//Inch
                    break;
                case 3:
                    // iValue is an integer, so metres come only in whole steps: 2 becomes 200.
                    Height = m_FileStruct.PatientInfo.tHeight.iValue * 100;//m
                    break;
            }
            return true;
        }
        /// <summary>
        /// Returns false, leaving both strings untouched, only when unit and both pressures are
        /// zero. A unit above 2 leaves Systolic and Diastolic at 0, so "0" and "0" are returned
        /// with true.
        /// </summary>
        public bool SetBPmmHg(ref string SystStr, ref string DiastStr)
        {
            if ((m_FileStruct.PatientInfo.tBP.cUnit == 0) && (m_FileStruct.PatientInfo.tBP.iDiastolicValue == 0)
                && (m_FileStruct.PatientInfo.tBP.iSystolicValue == 0))
            {
                return false;
            }

            int Systolic = 0;
            int Diastolic = 0;
            switch (m_FileStruct.PatientInfo.tBP.cUnit)
            {
                case 0:
                case 1:
                    Systolic = m_FileStruct.PatientInfo.tBP.iSystolicValue;
                    Diastolic = m_FileStruct.PatientInfo.tBP.iDiastolicValue;
                    break;
                case 2:
                    // The int cast truncates the double product toward zero.
                    Systolic = (int)(m_FileStruct.PatientInfo.tBP.iSystolicValue * 7.5);//Kpa
                    Diastolic = (int)(m_FileStruct.PatientInfo.tBP.iDiastolicValue * 7.5);
                    break;
            }
            // Plain decimal integer text, with no unit suffix.
            SystStr = String.Format("{0}", Systolic);
            DiastStr = String.Format("{0}", Diastolic);
            return true;
        }
        /// <summary>
        /// Runs only when the patient section flag is nonzero, copying names, birth date, sex,
        /// weight, height, pressure, medication and hospital fields into Patient and the inherited
        /// members.
        /// </summary>
        public void initPatient()
        {
            //--DateTime--
            DateTime dtDefault = DateTime.Now;
            //--基本信息--
            double dMass = 0;//weight
            int tHeight = 0;//height
            int tIndex = 0;

            string sSP = "";
            string sDP = "";
            //--扩展信息Edan--
            if (m_FileStruct.PatientInfo.nIsValid != 0)
            {
                //--初始化病人ID--
                Patient.IDNumber = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strPatId);
                Patient.IDNumber = Patient.IDNumber.TrimEnd('\0');

                //--初始化姓名--
                Patient.LastName = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strName);
                Patient.LastName = Patient.LastName.TrimEnd('\0');

                // A name of just "_" means no name and becomes empty.
                if (Patient.LastName.Equals("_"))
                {
                    Patient.LastName = "";
                }
                else
                {
                    // The last underscore splits the name: text after it goes to LastName and text
                    // before it goes to FirstName. For example, "A_B_C" gives FirstName "A_B" and
                    // LastName "C". With no underscore, the whole text stays in LastName and
                    // FirstName is not touched here.
                    tIndex = Patient.LastName.LastIndexOf('_');
                    if (tIndex >= 0)
                    {
                        Patient.LastName = Patient.LastName.Substring(tIndex + 1, Patient.LastName.Length - tIndex - 1);
                        // The untrimmed string is reused; tIndex lies inside the trimmed text, so
                        // Substring(0, tIndex) yields the same prefix.
                        Patient.FirstName = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strName);
                        Patient.FirstName = Patient.FirstName.Substring(0, tIndex);
                    }
                }

                //--初始化生日--
                SetBirthDate(ref dtDefault);
                Patient.BirthDate = dtDefault;

                //--初始化性别--
                if (m_FileStruct.PatientInfo.cSex <= 1)
                {
                    if (m_FileStruct.PatientInfo.cSex == 0)
                    {
                        Patient.Sex = (uint)EN_Gender.eMale;
                    }
                    else
                    {
                        Patient.Sex = (uint)EN_Gender.eFemale;
                    }
                }
                else
                {
                    Patient.Sex = (uint)EN_Gender.eUnknow;
                }
                //--初始化体重--
                SetWeightKg(ref dMass);
                Patient.Weight = dMass;

                //--初始化身高--
                SetHeightSm(ref tHeight);
                Patient.Height = tHeight;

                //--初始化血压--
                SetBPmmHg(ref sSP, ref sDP);
                this.BPDiastolic = sDP;
                this.BPSistolic = sSP;

                //--初始化药物--
                Patient.Medications = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strDrug);
                Patient.Medications = Patient.Medications.TrimEnd('\0');

                //--医院信息--
                this.HospName = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strInstitution);
                this.HospName = this.HospName.TrimEnd('\0');

                //--医生--
                this.HospDoctor = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strDoctorName);
                this.HospDoctor = this.HospDoctor.TrimEnd('\0');

                this.RefPhys = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strRefPhy);
                this.RefPhys = this.RefPhys.TrimEnd('\0');

                this.TechName = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strTechnician);
                this.TechName = this.TechName.TrimEnd('\0');

                //--PatientInfo.m_nWardNO--
                this.HospAddr = ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strWardNO);
                this.HospAddr = this.HospAddr.TrimEnd('\0');
                this.HospAddr += "-";
                //--PatientInfo.m_strDepart--
                this.HospAddr += ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strDepart).TrimEnd('\0');

                ConvertAsciiToUnicode(m_FileStruct.PatientInfo.strExtraInfoTitle).TrimEnd('\0');//缺省“科室”

                //--病例号赋值--
                if (!Patient.IDNumber.Equals("")
                    && Patient.LastName.Equals("")
                    && Patient.FirstName.Equals(""))
                {
                    this.CaseID = Patient.IDNumber;
                    Patient.IDNumber = "";
                }
            }
        }
        /// <summary>
        /// Runs only when the record section flag is nonzero. It fills IDNumber from strRecID only
        /// when IDNumber is still empty after initPatient, then builds TestDateTime, which throws
        /// on out-of-range month, day or time fields.
        /// </summary>
        public void initTime()
        {
            if (m_FileStruct.RecordInfo.nIsValid != 0)
            {
                if (Patient.IDNumber.Equals(""))
                {
                    Patient.IDNumber = ConvertAsciiToUnicode(m_FileStruct.RecordInfo.strRecID);
                    Patient.IDNumber = Patient.IDNumber.TrimEnd('\0');
                }
                // The stored year is an offset, so 2000 is added here as in SetBirthDate.
                this.TestDateTime = new DateTime(m_FileStruct.RecordInfo.tRecord.nYear + 2000,
                    m_FileStruct.RecordInfo.tRecord.nMonth, m_FileStruct.RecordInfo.tRecord.nDay,
                    m_FileStruct.RecordInfo.tRecord.nHour, m_FileStruct.RecordInfo.tRecord.nMinute, m_FileStruct.RecordInfo.tRecord.nSecond);
            }
        }
        /// <summary>
        /// Runs only when the settings flag is nonzero. Each code not listed leaves the
        /// corresponding inherited flag unchanged.
        /// </summary>
        public void initFilters()
        {
            if (m_FileStruct.SetInfo.nIsValid != 0)
            {
                // Trap code 70 clears EcgFlt50 and 71 sets it.
                if (m_FileStruct.SetInfo.nTrapFilter == 70)
                {
                    EcgFlt50 = 0;
                }
                else if (m_FileStruct.SetInfo.nTrapFilter == 71)
                {
                    EcgFlt50 = 1;
                }
                //EDAN与EMS肌电滤波的offset为2
                switch (m_FileStruct.SetInfo.nMyoEleFilter)
                {
                    // Code 30 maps to 0 and codes 31 to 33 all map to 1.
                    case 30:
                        EcgFltLow = 0;
                        break;
                    case 31:
                        EcgFltLow = 1;
                        break;
                    case 32:
                        EcgFltLow = 1;
                        break;
                    case 33:
                        EcgFltLow = 1;
                        break;
                    default:
                        break;
                }
                //EDAN与EMS基线滤波的offset为1
                //01, 02 -> ECM
                if (m_FileStruct.SetInfo.nBaseFilter == 20)
                {
                    EcgFltHigh = 0;
                }
                //03, 05 -> Diagnostic
                else if (m_FileStruct.SetInfo.nBaseFilter >= 21 && m_FileStruct.SetInfo.nBaseFilter <= 25)
                {
                    EcgFltHigh = 1;
                }
            }
        }

        /// <summary>
        /// Copies the 8 stored leads into m_ECGData, decimated to DEFSMPRATE and scaled from raw AD
        /// counts. It runs only when Mode is 1 and the lead data flag is nonzero; rhythm-mode files
        /// leave m_ECGData untouched.
        /// </summary>
        public void initECGData()
        {
            //--读取Leads数据--
            if (m_FileStruct.RecordInfo.Mode == 1 && m_FileStruct.LeadData.nIsValid != 0)
            {
                // Integer division. When nSample is twice DEFSMPRATE, step is 2 and every second
                // sample is kept; when nSample is below DEFSMPRATE, step is 0 and every output
                // sample repeats the lead's first sample.
                int step = m_FileStruct.DataInfo.nSample / DEFSMPRATE;//每秒取多少点？
                // Offset added to the destination lead index. Leads 0 and 1 go to slots 0 and 1,
                // and from lead 2 on the offset of 4 sends leads 2 to 7 into slots 6 to 11, so
                // slots 2 to 5 are never written here.
                int count = 0;
                //12导联,案标准导联顺序排列
                for (int i = 0; i < LEADNUM; i++)
                {
                    //--C12 V1 - V6排列--
                    if (i == 2)
                    {
                        count = 4;
                    }
                    // The source index stays inside lead i's block only while sample * step is
                    // below LEN_OF_ECGDATA.
                    for (int sample = 0; sample < MAXSMP; sample++)
                    {
                        //--AD码转换为物理量--
                        m_ECGData[i + count][sample]
                         = (short)(m_FileStruct.LeadData.aECGLeadData[i * LEN_OF_ECGDATA + sample * step] * m_FileStruct.DataInfo.dwADRate / 2441);
                    }
                }
            }
        }
    }

}

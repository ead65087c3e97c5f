/*
 * Runs a fingerprint enrollment dialog on top of a native reader library. Each press of the read
 * button finds the first available device, captures one finger three times, extracts a feature
 * vector from each capture and merges the three into one template, which is added to a list. Up to
 * five templates are held; the numbered check boxes show how many are stored, and the progress bar
 * advances once per capture. The send button pads the list to five entries, raises the static
 * event with it and closes the form. The device scan sets the device number and image size in
 * shared fields that the capture routine reads, so the scan runs before every capture.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZenneLix.TimeKeeper
{
    public partial class RegisterFPForm : Form
    {
        #region 변수
        private const int IMAGE_SIZE_MAX = 120800;
        /// <summary>
        /// Every feature buffer in this class, whether it holds one capture's vector or the merged
        /// template, is allocated at this length, and the native calls write into it.
        /// </summary>
        private const int FEATURE_SIZE_MAX = 480;  //feature vector 사이즈

        private const int FEATURE_SIZE_ISO_MAX = 630; //ISO feature vector 사이즈

        //=====================================================
        // FPImage 클래스 등의 좌표 값으로 유용할 수 있음
        public const int COR_IMG_X = 280;
        /// <summary>
        /// Default capture size: GetImageSize falls back to it for sensor codes without a case, and
        /// nCorX/nCorY start from it before any device has been queried.
        /// </summary>
        public const int COR_IMG_Y = 320;

        /// <summary>
        /// Sizes for particular sensor families, chosen by GetImageSize; the product of a pair is
        /// the raw buffer length GetFinger allocates, e.g. 300 * 360 = 108,000 bytes.
        /// </summary>
        public const int COR_IMG_X_FS11PQ = 300;
        public const int COR_IMG_Y_FS11PQ = 360;

        public const int COR_IMG_X_FS11PQ_T1E1 = 280;
        public const int COR_IMG_Y_FS11PQ_T1E1 = 360;

        public const int COR_IMG_X_FS11PQ_T1E2 = 300;
        public const int COR_IMG_Y_FS11PQ_T1E2 = 300;

        public const int COR_IMG_X_SF3013M = 280;
        public const int COR_IMG_Y_SF3013M = 320;

        //=====================================================
        // Module 및 Sensor 구분 
        public const int IZZIX_FS10 = 3;
        /// <summary>
        /// Sensor type codes as written by GetDevInfos into nSensorType; GetImageSize turns some of
        /// them into capture sizes and GetSensorString turns them into log labels.
        /// </summary>
        public const int IZZIX_FS10_S = 51;
        public const int IZZIX_FS11 = 4;
        public const int IZZIX_FS11_S = 52;
        public const int IZZIX_FS20 = 5;
        public const int IZZIX_FS20_S = 53;
        public const int IZZIX_FS20ITO = 54;
        public const int IZZIX_FS11P = 7;
        public const int IZZIX_FS11PQ_T1 = 8;
        public const int IZZIX_FS11PQ_T2 = 9;
        public const int IZZIX_FS11PQ_T3 = 10;
        public const int IZZIX_FS11PQ_T4 = 11;
        public const int IZZIX_FS11PQ_T1E1 = 12;
        public const int IZZIX_FS11PQ_T1E2 = 13;
        public const int IZZIX_TCS1 = 16;
        public const int IZZIX_TCS2 = 17;
        public const int IZZIX_AS1 = 18;
        public const int IZZIX_MS1 = 19;
        public const int IZZIX_C500A = 20;    //C500A
        public const int IZZIX_ATS1 = 32;     //ATS1
        public const int IZZIX_VFS201 = 33;   //VFS201
        public const int IZZIX_FS20V = 128;
        public const int IZZIX_FS11PV = 129;
        public const int IZZIX_FS20V_ITO = 130;
        public const int IZZIX_FS20VC = 131;
        public const int IZZIX_FS20VC_ITO = 132;
        public const int IZZIX_FS23V = 133;
        public const int IZZIX_FS26V = 134;
        public const int IZZIX_FS28V = 135;
        public const int IZZIX_FS20VE = 136;
        public const int IZZIX_FS20VE_ITO = 137;
        public const int IZZIX_FS23V2 = 138;
        public const int IZZIX_FS28V_ITO = 139;
        public const int IZZIX_FS20VN_ITO = 140;
        public const int IZZIX_FS28VC = 141;
        public const int IZZIX_FS28VC_ITO = 142;
        public const int IZZIX_FS11PWE_C = 144;
        public const int IZZIX_FS11PWE_G = 145;
        public const int IZZIX_FS11PWE = 146;
        public const int IZZIX_FS11PWM_C = 147;
        public const int IZZIX_FS11PWM_G = 148;
        public const int IZZIX_FS11PWM = 149;
        public const int IZZIX_SF1013M = 41;

        public const int IZZIX_SF201 = 42;
        public const int IZZIX_SF301 = 43;
        /// <summary>
        /// These two codes have no case in GetSensorString or GetImageSize, so they log as UNKNOWN
        /// and get the default 280 x 320 size.
        /// </summary>
        public const int IZZIX_TCETx1 = 61;
        public const int IZZIX_NB2020 = 71;
        //=====================================================
        // DeviceNumber 
        public const int IZZIX_DEV_UNKNOWN = 0;

        /// <summary>
        /// Product codes from GetDevInfos' nProductType, translated by GetDeviceString only for the
        /// console log line.
        /// </summary>
        public const int IZZIX_DEV_FD1000 = 1;
        public const int IZZIX_DEV_FD1000V = 2;
        public const int IZZIX_DEV_FM1000 = 3;
        public const int IZZIX_DEV_FM1000V = 4;
        public const int IZZIX_DEV_FD2000 = 5;
        public const int IZZIX_DEV_FD2000V = 6;
        public const int IZZIX_DEV_FD3000 = 7;
        public const int IZZIX_DEV_FD3100 = 8;
        public const int IZZIX_DEV_FD4000 = 9;
        public const int IZZIX_DEV_CB1000 = 10;

        //=====================================================
        // Return Value
        public static int FPAPIERR_NO = 0;
        /// <summary>
        /// Every native result in this class is compared against this value and anything else
        /// counts as failure; success is 1, so a return of 0 is treated as a failure too.
        /// </summary>
        public static int FPAPIERR_OK = 1;
        public static int FPAPIERR_GENERAL_ERROR = -1;
        public static int FPAPIERR_CAN_NOT_OPEN_DEVICE = -2;
        /// <summary>
        /// Negative codes the native calls can return; the class does not branch on them one by
        /// one, and GetFinger only writes the raw value to the console.
        /// </summary>
        public const int FPAPIERR_MATCH_FAILED = -101;
        public const int FPAPIERR_CAN_NOT_ALLOC_MEMORY = -201;
        public const int FPAPIERR_VECT_FAILED = -301;

        public const int FPAPIERR_INVALID_IMAGESIZE = -401;
        public const int FPAPIERR_FAKER_FINGERPRINT = -501;
        // Feature Vector 결과 값
        public const int FPAPIERR_LEFT_FINGERPRINT = -601;
        public const int FPAPIERR_RIGHT_FINGERPRINT = -602;
        public const int FPAPIERR_UP_FINGERPRINT = -603;
        public const int FPAPIERR_DOWN_FINGERPRINT = -604;
        public const int FPAPIERR_SMALL_FINGERPRINT = -605;
        public const int FPAPIERR_EXTRACT_FAILED = -606;
        public const int FPAPIERR_EXTRACT_INPUT_VALUE = -607;

        public const int FPAPIERR_TOO_WET = -701;
        public const int FPAPIERR_TOO_DRY = -702;

        /// <summary>
        /// Last capture shown in each picture box; the paired flag becomes true once that slot has
        /// been filled by a successful capture.
        /// </summary>
        private Bitmap m_OriginalBmp1;
        private bool m_breadBmp1 = false;

        private Bitmap m_OriginalBmp2;
        private bool m_breadBmp2 = false;

        private Bitmap m_OriginalBmp3;
        private bool m_breadBmp3 = false;
        /// <summary>
        /// Merged templates collected so far, one byte[] per registered finger; this list is what
        /// the event passes on.
        /// </summary>
        ArrayList FPDataList = new ArrayList();
        /// <summary>
        /// Number of stored templates; it chooses which check box to tick and limits registration
        /// to five.
        /// </summary>
        int fpDataCount = 0;
        /// <summary>
        /// Index of the device found by the last scan; it stays 0 when no index answers.
        /// </summary>
        int DeviceNumber = 0;
        /// <summary>
        /// Product and sensor codes from GetDevInfos, -1 until a device has been queried.
        /// </summary>
        int nProduct = -1;
        int nSensor = -1;
        int nCorX = COR_IMG_X;  //initially normal finger module
        int nCorY = COR_IMG_Y;
        #endregion

        #region 지문 모듈 API
        /// <summary>
        /// Fills the caller's buffer with one raw grayscale capture; the buffer must already be
        /// sized for the sensor, which GetFinger does.
        /// </summary>
        [DllImport("izzixOEMAPI32.dll", EntryPoint = "GetCaptureImageEx")]
        public static extern int GetCaptureImageEx(int DeviceNumber, [Out] byte[] m_pRawImage, int nIntegrationTime, int nGain);

        /// <summary>
        /// The int[] arguments are one-element arrays that the native side writes into, serving as
        /// out parameters for the feature count and score.
        /// </summary>
        [DllImport("izzixOEMAPI32.dll", EntryPoint = "getExtractFeatureEx", CallingConvention = CallingConvention.StdCall)]
        public static extern int getExtractFeatureEx(byte[] m_pRawImage, int width, int height, [Out] byte[] fpdata, int[] pFeatureCount, int[] pFeatureScore);

        [DllImport("izzixOEMAPI32.dll", EntryPoint = "CollectFeature")]
        public static extern int CollectFeature([Out] byte[] fpdata1, [Out] byte[] fpdata2, [Out] byte[] fpdata3, [Out] byte[] fpdata);

        [DllImport("izzixOEMAPI32.dll", EntryPoint = "GetTouchStatus")]
        public static extern int GetTouchStatus(int DeviceNumber, out bool bTouch);

        /// <summary>
        /// Returns FPAPIERR_OK for an index with a usable device; both scans in this class probe
        /// indices 0 to 9 with it.
        /// </summary>
        [DllImport("izzixOEMAPI32.dll", EntryPoint = "IsAvailableDevice")]
        public static extern int IsAvailableDevice(int DeviceNumber);

        /// <summary>
        /// Merges three feature vectors of one finger into pCollectVect; pFeatureCount carries the
        /// three per-capture feature counts in capture order.
        /// </summary>
        [DllImport("izzixOEMAPI32.dll", EntryPoint = "CollectFeatureEx", CallingConvention = CallingConvention.StdCall)]
        public static extern int CollectFeatureEx(byte[] pFeatureVect1, byte[] pFeatureVect2, byte[] pFeatureVect3, [Out] byte[] pCollectVect, int[] pFeatureCount);

        /// <summary>
        /// Writes the product and sensor codes of a device into element 0 of each array.
        /// </summary>
        [DllImport("izzixOEMAPI32.dll", EntryPoint = "GetDevInfos", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetDevInfos(int DeviceNumber, int[] nProductType, int[] nSensorType);
        #endregion

        #region 도우미 함수
        /// <summary>
        /// Receives the finished template list when the user confirms sending; the event is static,
        /// so a handler subscribed once is called for every instance of this form.
        /// </summary>
        public delegate void forwardFPInfo(ArrayList FPDataList);
        public static event forwardFPInfo forwardFPInfoAction;
        #endregion

        public RegisterFPForm()
        {
            InitializeComponent();
        }

        private void RegisterFPForm_Load(object sender, System.EventArgs e)
        {
            // Probes indices 0 to 9 and keeps the first that answers; this scan only logs, because
            // InitFingerModule repeats it and also reads the sensor size before each capture.
            for (int i = 0; i < 10; i++)
            {
                if (IsAvailableDevice(i) == FPAPIERR_OK)
                {
                    DeviceNumber = i;                  
                    Console.WriteLine("Finger Module found [{0}]", DeviceNumber);
                    break;
                }
            }
            if (DeviceNumber == 0)
                Console.WriteLine("Finger Module not found");
        }

        /// <summary>
        /// Enrolls one finger: three captures, each shown in its own picture box, then a merge of
        /// the three feature vectors into one template appended to FPDataList. A failed capture or
        /// merge shows an error and returns with nothing stored, so the user must redo all three
        /// captures.
        /// </summary>
        private void btnRegisterFP_Click(object sender, System.EventArgs e)
        {
            byte[] rawImage1;
            byte[] izzixFeature = new byte[FEATURE_SIZE_MAX];

            try
            {
                // Rescans the devices, sets nCorX/nCorY for the sensor found and clears the three
                // picture boxes before any capture.
                InitFingerModule();
                // fpDataCount becomes 5 after the fifth stored template, so counts 0 to 4 allow a
                // new read and 5 blocks it.
                if (fpDataCount > 4)
                {
                    MessageBox.Show("이미 5개의 지문 데이터를 입력 받았습니다");
                }
                else
                {
                    if (MessageBox.Show("하나의 지문을 3번 읽습니다. 지문을 읽어들일 손가락을 리더기 위에 위치시키시고 '예'를 누르세요.", "지문정보 읽기", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Feature counts of the three captures in capture order, passed to
                        // CollectFeatureEx with the vectors.
                        int[] arriFeatureCount = new Int32[3]{0,0,0};

                        byte[] izzixFeature1 = new byte[FEATURE_SIZE_MAX];
                        byte[] izzixFeature2 = new byte[FEATURE_SIZE_MAX];
                        byte[] izzixFeature3 = new byte[FEATURE_SIZE_MAX];
                        // GetFinger replaces this array with a new buffer on every pass, so each
                        // copy below takes the vector of the capture just made.
                        byte[] izzixCollectedFeature = new byte[FEATURE_SIZE_MAX];

                        int ret = -1;
                        int iFeatureCount, iFeatureScore;

                        // The designer sets this bar to maximum 3 and step 1, so the three
                        // PerformStep calls below fill it exactly.
                        pbReaderStatus.Value = 0;
                        //=====================================================
                        // Finger Capture
                        for (int i = 0; i < 3; i++)
                        {
                            //=====================================================
                            // Finger Capture
                            ret = GetFinger(DeviceNumber, out rawImage1, out izzixCollectedFeature, out iFeatureCount, out iFeatureScore);
                            // Each case copies the vector into its own slot because the next
                            // GetFinger call returns a new buffer; both arrays are
                            // FEATURE_SIZE_MAX bytes, so the copy fills the slot.
                            if (ret == FPAPIERR_OK)
                            {
                                switch (i)
                                {
                                    case 0:
                                        arriFeatureCount[0] = iFeatureCount;
                                        System.Buffer.BlockCopy(izzixCollectedFeature, 0, izzixFeature1, 0, izzixCollectedFeature.Length);
                                        // The raw buffer from GetFinger holds nCorX *
                                        // nCorY bytes, at least 280 * 320 = 89,600. Drawing at any
                                        // larger size would index past its end.
                                        m_OriginalBmp1 = GrayBMP(rawImage1, COR_IMG_X, COR_IMG_Y);
                                        m_breadBmp1 = true;
                                        pbFinger1.Image = m_OriginalBmp1;
                                        pbReaderStatus.PerformStep();

                                        // The modal box holds the loop until the user lifts and
                                        // replaces the finger, so the next capture starts only
                                        // after confirmation.
                                        MessageBox.Show(string.Format("[{0}/{1}] 손가락을 떼고 다시 붙인 뒤 '확인'을 누르세요.", i + 1, 3));
                                        break;
                                    case 1:
                                        arriFeatureCount[1] = iFeatureCount;
                                        System.Buffer.BlockCopy(izzixCollectedFeature, 0, izzixFeature2, 0, izzixCollectedFeature.Length);
                                        m_OriginalBmp2 = GrayBMP(rawImage1, COR_IMG_X, COR_IMG_Y);
                                        m_breadBmp2 = true;
                                        pbFinger2.Image = m_OriginalBmp2;
                                        pbReaderStatus.PerformStep();

                                        MessageBox.Show(string.Format("[{0}/{1}] 손가락을 떼고 다시 붙인 뒤 '확인'을 누르세요.", i + 1, 3));
                                        break;
                                    case 2:
                                        arriFeatureCount[2] = iFeatureCount;
                                        System.Buffer.BlockCopy(izzixCollectedFeature, 0, izzixFeature3, 0, izzixCollectedFeature.Length);
                                        m_OriginalBmp3 = GrayBMP(rawImage1, COR_IMG_X, COR_IMG_Y);
                                        m_breadBmp3 = true;
                                        pbFinger3.Image = m_OriginalBmp3;
                                        pbReaderStatus.PerformStep();
                                        MessageBox.Show(string.Format("[{0}/{1}] 스캔 완료. 다른 손가락을 더 입력하시려면 '확인'을 누른 후 '지문읽기 버튼'을 다시 눌러주세요.", i + 1, 3));       
                                        break;
                                }
                            }
                            else
                            {
                                // A failed capture ends the whole attempt; images already shown
                                // stay on screen, but no template is added and the count is
                                // unchanged.
                                MessageBox.Show("입력된 지문이 올바르지 않습니다. 지문읽기 버튼을 눌러 다시 입력해 주세요.");
                                return;
                            }
                        }

                        // Reaching this line means all three captures in this click succeeded,
                        // since every failure returned above.
                        if (m_breadBmp1 && m_breadBmp2 && m_breadBmp3)
                            ret = CollectFeatureEx(izzixFeature1, izzixFeature2, izzixFeature3, izzixFeature, arriFeatureCount);

                        //=====================================================
                        // Finger Match
                        if (ret == FPAPIERR_OK)
                        {
                            // izzixFeature is allocated anew on each click, so each list entry is
                            // a separate array.
                            FPDataList.Add(izzixFeature);
                            // Ticks the box for the slot just filled, e.g. the third template
                            // (fpDataCount 2) ticks box 3; the count is raised afterwards.
                            switch (fpDataCount)
                            {
                                case 0:
                                    cbUserFPData1.Checked = true;
                                    break;
                                case 1:
                                    cbUserFPData2.Checked = true;
                                    break;
                                case 2:
                                    cbUserFPData3.Checked = true;
                                    break;
                                case 3:
                                    cbUserFPData4.Checked = true;
                                    break;
                                case 4:
                                    cbUserFPData5.Checked = true;
                                    break;
                            }
                            fpDataCount++;
                        }
                        else
                        {
                            // A failed merge discards the three captures and leaves FPDataList and
                            // fpDataCount unchanged.
                            MessageBox.Show("입력된 지문이 올바르지 않습니다. 지문읽기 버튼을 눌러 다시 입력해 주세요.");
                            return;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as an index error from GrayBMP on a short buffer, go with stack
                // trace, message and source to fileDataManager.logWriter; the user sees no
                // message.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        /// <summary>
        /// Sends the collected templates: after a Yes the list is padded to five entries, passed
        /// through forwardFPInfoAction, and the form closes.
        /// </summary>
        private void RegisterScannedInput_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With an empty list nothing is sent and the form stays open.
                if (FPDataList.Count == 0)
                {
                    MessageBox.Show("입력된 지문 데이터가 없습니다");
                }
                else
                {
                    if (MessageBox.Show("입력 받은 지문을 전송합니다. 사용자 정보 저장 시 기존 데이터는 삭제됩니다.", 
                        "지문정보 입력", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (FPDataList.Count < 5)
                        {
                            // The starting count is saved because Count grows with each Add: with
                            // 2 templates, 5 - dummyCount adds 3 entries, while testing 5 - Count
                            // on each pass would stop after 2.
                            int dummyCount = FPDataList.Count;
                            for (int i = 0; i < 5 - dummyCount; i++ )
                            {
                                // Padding entries are one byte long, unlike real templates of
                                // FEATURE_SIZE_MAX (480) bytes.
                                byte[] izz = new byte[1];
                                FPDataList.Add(izz);
                            }
                        }
                        // Handlers receive FPDataList itself, padding included; an ArrayList is a
                        // reference type, so no copy is passed.
                        forwardFPInfoAction(FPDataList);
                        // Close runs only after the handlers return; an exception thrown by a
                        // handler skips it and is logged below.
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void btnFormClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //=====================================================
        // DeviceNumber 와 포함되어 있는 Sensor의 종류
        // 확보할 필요가 있음
        private void InitFingerModule()
        {
            // Queries the first answering device index (0 to 9) for its product and sensor type
            // and sets the capture size from them; if no index answers, DeviceNumber, nProduct,
            // nSensor, nCorX and nCorY keep their previous values.
            int ret = 0;
            int[] nProductType ={0};
            int[] nSensorType ={0};

            // Clearing the images and then calling DoEvents lets the empty boxes repaint before
            // the blocking native calls that follow.
            pbFinger1.Image = null;
            pbFinger2.Image = null;
            pbFinger3.Image = null;

            Application.DoEvents();

            for (int i = 0; i < 10; i++)
            {
                ret = IsAvailableDevice(i);
                if (ret == FPAPIERR_OK)
                {
                    DeviceNumber = i;

                    // Element 0 of each one-element array receives the code reported for device i.
                    ret = GetDevInfos(i, nProductType, nSensorType);
                    nProduct = nProductType[0];
                    nSensor = nSensorType[0];

                    // Sets the size that GetFinger uses both to allocate the raw buffer and to
                    // call extraction.
                    GetImageSize(nSensor, out nCorX, out nCorY);
                    break;
                }
            }

            // Log only; the names come from the two lookup methods below.
            Console.WriteLine("DeviceNumber [{0}], Product [{1} : {2}], Sensor [{3} : {4}] ", DeviceNumber, nProduct, GetDeviceString(nProduct), nSensor, GetSensorString(nSensor));
        }

        /// <summary>
        /// Maps a sensor code to capture width and height, e.g. sensor 9 gives 300 x 360, sensor 42
        /// gives 280 x 320, and a code without a case gets 280 x 320. It always returns 0; the
        /// caller uses only the out values.
        /// </summary>
        private int GetImageSize(int Sensor, out int width, out int height)
        {
            int Img_width, Img_height;

            switch (Sensor)
            {
                case IZZIX_FS11PQ_T1:
                case IZZIX_FS11PQ_T2:
                case IZZIX_FS11PQ_T3:
                case IZZIX_FS11PQ_T4:
                    Img_width = COR_IMG_X_FS11PQ;
                    Img_height = COR_IMG_Y_FS11PQ;
                    break;
                // 12 and 13 equal IZZIX_FS11PQ_T1E1 and IZZIX_FS11PQ_T1E2, giving 280 x 360 and
                // 300 x 300.
                case 12:
                    Img_width = COR_IMG_X_FS11PQ_T1E1;
                    Img_height = COR_IMG_Y_FS11PQ_T1E1;
                    break;
                case 13:
                    Img_width = COR_IMG_X_FS11PQ_T1E2;
                    Img_height = COR_IMG_Y_FS11PQ_T1E2;
                    break;
                case IZZIX_SF1013M:
                case IZZIX_SF201:
                case IZZIX_SF301:
                    Img_width = COR_IMG_X_SF3013M;
                    Img_height = COR_IMG_Y_SF3013M;
                    break;
                default:
                    Img_width = COR_IMG_X;
                    Img_height = COR_IMG_Y;
                    break;
            }

            width = Img_width;
            height = Img_height;
            return 0;
        }

        /// <summary>
        /// Turns a product code into a 7-character log label, with shorter names padded by a space;
        /// codes without a case, including 0 and the initial -1, give UNKNOWN.
        /// </summary>
        private string GetDeviceString(int product)
        {
            string name = string.Empty;

            switch (product)
            {
                case IZZIX_DEV_FD1000:
                    name = "FD1000 ";
                    break;
                case IZZIX_DEV_FD1000V:
                    name = "FD1000V";
                    break;
                case IZZIX_DEV_FM1000:
                    name = "FM1000 ";
                    break;
                case IZZIX_DEV_FM1000V:
                    name = "FM1000V";
                    break;
                case IZZIX_DEV_FD2000:
                    name = "FD2000 ";
                    break;
                case IZZIX_DEV_FD2000V:
                    name = "FD2000V";
                    break;
                case IZZIX_DEV_FD3000:
                    name = "FD3000 ";
                    break;
                case IZZIX_DEV_FD3100:
                    name = "FD3100 ";
                    break;
                case IZZIX_DEV_FD4000:
                    name = "FD4000 ";
                    break;
                case IZZIX_DEV_CB1000:
                    name = "CB1000 ";
                    break;
                default:
                    name = "UNKNOWN";
                    break;
            }

            return name;
        }

        /// <summary>
        /// Turns a sensor code into a log label, some of them with trailing spaces; codes without a
        /// case, such as IZZIX_TCETx1, IZZIX_NB2020 and the initial -1, give UNKNOWN.
        /// </summary>
        private string GetSensorString(int sensor)
        {
            string name = string.Empty;

            switch (sensor)
            {
                case IZZIX_FS10:
                    name = "FS10";
                    break;
                case IZZIX_FS10_S:
                    name = "FS10_S";
                    break;
                case IZZIX_FS11:
                    name = "FS11";
                    break;
                case IZZIX_FS11_S:
                    name = "FS11_S";
                    break;
                case IZZIX_FS20:
                    name = "FS20";
                    break;
                case IZZIX_FS20_S:
                    name = "FS20_S";
                    break;
                case IZZIX_FS20ITO:
                    name = "FS20ITO";
                    break;
                case IZZIX_FS11P:
                    name = "FS11P";
                    break;
                case IZZIX_FS11PQ_T1:
                    name = "FS11PQ_T1";
                    break;
                case IZZIX_FS11PQ_T2:
                    name = "FS11PQ_T2";
                    break;
                case IZZIX_FS11PQ_T3:
                    name = "FS11PQ_T3";
                    break;
                case IZZIX_FS11PQ_T4:
                    name = "FS11PQ_T4";
                    break;
                case IZZIX_FS11PQ_T1E1:
                    name = "FS11PQ_T1E1";
                    break;
                case IZZIX_FS11PQ_T1E2:
                    name = "FS11PQ_T1E2";
                    break;
                case IZZIX_TCS1:
                    name = "TCS1";
                    break;
                case IZZIX_TCS2:
                    name = "TCS2";
                    break;
                case IZZIX_AS1:
                    name = "AS1";
                    break;
                case IZZIX_MS1:
                    name = "MS1";
                    break;
                case IZZIX_C500A:
                    name = "C500A";
                    break;
                case IZZIX_ATS1:
                    name = "ATS1";
                    break;
                case IZZIX_VFS201:
                    name = "VFS201";
                    break;
                case IZZIX_FS20V:
                    name = "FS20V";
                    break;
                case IZZIX_FS20V_ITO:
                    name = "FS20V_ITO";
                    break;
                case IZZIX_FS20VC:
                    name = "FS20VC";
                    break;
                case IZZIX_FS20VC_ITO:
                    name = "FS20VC_ITO";
                    break;
                case IZZIX_FS11PV:
                    name = "FS11PV";
                    break;
                case IZZIX_FS11PWE_C:
                    name = "FS11PWE_C";
                    break;
                case IZZIX_FS11PWE_G:
                    name = "FS11PWE_G";
                    break;
                case IZZIX_FS11PWE:
                    name = "FS11PWE  ";
                    break;
                case IZZIX_FS11PWM_C:
                    name = "FS11PWM_C";
                    break;
                case IZZIX_FS11PWM_G:
                    name = "FS11PWM_G";
                    break;
                case IZZIX_FS11PWM:
                    name = "FS11PWM  ";
                    break;
                case IZZIX_SF1013M:
                    name = "SF1013M  ";
                    break;
                case IZZIX_SF201:
                    name = "SF201    ";
                    break;
                case IZZIX_SF301:
                    name = "SF301    ";
                    break;
                case IZZIX_FS23V:
                    name = "FS23V       ";
                    break;
                case IZZIX_FS26V:
                    name = "FS26V       ";
                    break;
                case IZZIX_FS28V:
                    name = "FS28V       ";
                    break;
                case IZZIX_FS20VE:
                    name = "FS20VE      ";
                    break;
                case IZZIX_FS20VE_ITO:
                    name = "FS20VE_ITO  ";
                    break;
                case IZZIX_FS23V2:
                    name = "FS23V2      ";
                    break;
                case IZZIX_FS28V_ITO:
                    name = "FS28V_ITO   ";
                    break;
                case IZZIX_FS20VN_ITO:
                    name = "FS20VN_ITO  ";
                    break;
                case IZZIX_FS28VC:
                    name = "FS28VC      ";
                    break;
                case IZZIX_FS28VC_ITO:
                    name = "FS28VC_ITO  ";
                    break;
                default:
                    name = "UNKNOWN";
                    break;
            }

            return name;
        }
        
        /// <summary>
        /// Builds a grayscale bitmap from row-major 8-bit samples, with each byte used as equal R,
        /// G and B values. Pixel (w, h) reads index w + h * width, e.g. (5, 2) at width 280 reads
        /// byte 565, so bt needs at least width * height bytes.
        /// </summary>
        private Bitmap GrayBMP(byte[] bt, int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);

            for (int h = 0; h < height; h++)
                for (int w = 0; w < width; w++)
                {
                    int pixel = bt[w + (h * width)];
                    bmp.SetPixel(w, h, Color.FromArgb(pixel, pixel, pixel));
                }

            return bmp;
        }
        /// <summary>
        /// Captures one image from device_num and extracts its feature vector, allocating new
        /// buffers on every call. It returns the first code other than FPAPIERR_OK from capture or
        /// extraction, or FPAPIERR_OK when both succeed; count and score are set only on success
        /// and stay 0 otherwise.
        /// </summary>
        private int GetFinger(int device_num, out byte[] rawImage, out byte[] izzixFeature, out int iFeatureCount, out int iFeatureScore)
        {
            int ret = -1;
            // One-element arrays carry the native outputs back; after a successful extraction they
            // are copied into the out ints.
            int[] arrFeatureCount = new Int32[1] { 0 };
            int[] arrFeatureScore = new Int32[1] { 0 };
            iFeatureCount = 0;
            iFeatureScore = 0;

            // The capture and extract calls use the sensor size nCorX x nCorY, so this buffer must
            // hold exactly that many bytes.
            rawImage = new byte[nCorX * nCorY];
            izzixFeature = new byte[FEATURE_SIZE_MAX];

            // 100 and 40 are passed as the integration time and gain arguments named in the
            // declaration.
            ret = GetCaptureImageEx(device_num, rawImage, 100, 40);
            if (ret != FPAPIERR_OK)
            {
                Console.WriteLine("GetCaptureImageEx Error [{0}]", ret);
                return ret;
            }
            else
            {
                Console.WriteLine("GetCaptureImageEx OK");
            }

            //=====================================================
            // Caputre된 이미지 데이터로 Feature Vector 추출
            ret = getExtractFeatureEx(rawImage, nCorX, nCorY, izzixFeature, arrFeatureCount, arrFeatureScore);
            // If extraction fails, its code is returned even though the image was captured, and
            // the caller then drops both buffers.
            if (ret != FPAPIERR_OK)
            {
                Console.WriteLine("getExtractFeatureEx Error [{0}]", ret);
                return ret;
            }
            else
            {
                iFeatureCount = arrFeatureCount[0];
                iFeatureScore = arrFeatureScore[0];
                Console.WriteLine("getExtractFeatureEx OK");
                Console.WriteLine("Finger Capture OK : Feature Count [{0}], FeatureScore [{1}]", iFeatureCount, iFeatureScore);
            }
            return ret;
        }
    }
}

/*
 * Drives fingerprint enrollment for up to five fingers through a native sensor library. On load
 * the form probes device slots. Each read-button click captures the same finger three times
 * through GetFinger, previews each capture, merges the three feature sets with CollectFeatureEx,
 * appends the result to FPDataList and ticks one checkbox per stored finger. The register button
 * pads the list to five entries, hands it to subscribers of forwardFPInfoAction and closes the
 * form. InitFingerModule runs before each capture round because it sets DeviceNumber and the nCorX
 * × nCorY image size that GetFinger allocates and extracts with.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;


namespace ZenneLix.NTimekeeper3
{
    public partial class FormRegisterFP : System.Windows.Forms.Form
    {
        #region 생성자
        /// <summary>
        /// Builds the controls only; probing for a device waits for the Load event.
        /// </summary>
        public FormRegisterFP()
        {
            InitializeComponent();
        }
        #endregion

        #region 이벤트 메서드
        /// <summary>
        /// Keeps in DeviceNumber the first of device slots 0 through 9 for which IsAvailableDevice
        /// returns FPAPIERR_OK (1), and stops probing once one answers. If no slot answers,
        /// DeviceNumber keeps its earlier value.
        /// </summary>
        private void FormRegisterFP_Load(object sender, EventArgs e)
        {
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
        /// Reads one finger three times and stores the merged template as the next of at most five
        /// entries. The captures must succeed in order, and the first failure shows a message and
        /// returns without storing anything, leaving any previews already drawn on screen.
        /// Exceptions are logged at error level and swallowed, so the form stays open.
        /// </summary>
        private void btnRegisterFP_Click(object sender, EventArgs e)
        {
            try
            {
                // fpDataCount counts stored templates: values 0 to 4 still allow a read, so once a
                // fifth finger is stored (count 5) every further read is refused here.
                if (fpDataCount > 4)
                {
                    MessageBox.Show("이미 5개의 지문 데이터를 입력 받았습니다");
                    return;
                }

                // Only the Yes answer starts a read; No leaves all state unchanged.
                if (MessageBox.Show("하나의 지문을 3번 읽습니다. 지문을 읽어들일 손가락을 리더기 위에 위치시키시고 '예'를 누르세요.", "지문정보 읽기", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // One byte per pixel at COR_IMG_X by COR_IMG_Y (280 × 320). GetFinger
                    // replaces this array through its out parameter.
                    byte[] rawImage = new byte[COR_IMG_X * COR_IMG_Y];
                    byte[] ResultData = new byte[FEATURE_SIZE_MAX];
                    // One slot per capture, in capture order; CollectFeatureEx receives these
                    // three feature counts alongside the three feature buffers.
                    int[] ResultFeatureCount = new int[3];

                    byte[] FeatureData1 = new byte[FEATURE_SIZE_MAX];
                    byte[] FeatureData2 = new byte[FEATURE_SIZE_MAX];
                    byte[] FeatureData3 = new byte[FEATURE_SIZE_MAX];

                    byte[] FeatureData = new byte[FEATURE_SIZE_MAX];
                    int ret = -1;
                    int iFeatureCount;
                    int iFeatureScore;
                    // The designer sets Maximum to 3 and Step to 1, so each successful capture
                    // below advances the bar by a third and it is full after the third.
                    pbReaderStatus.Value = 0;
                    // Clears the previews and reads the sensor's image size into nCorX and nCorY.
                    InitFingerModule();

                    // The loop index picks which feature buffer, preview box and read flag a
                    // capture fills; after the first two captures the user is asked to lift and
                    // replace the finger before the next read.
                    for (int i = 0; i < 3; i++)
                    {
                        ret = GetFinger(DeviceNumber, out rawImage, out FeatureData, out iFeatureCount, out iFeatureScore);
                        if (ret == FPAPIERR_OK)
                        {
                            switch (i)
                            {
                                case 0:
                                    ResultFeatureCount[0] = iFeatureCount;
                                    // Both arrays are FEATURE_SIZE_MAX bytes, since GetFinger
                                    // allocates izzixFeature at that size, so copying
                                    // FeatureData.Length bytes fills FeatureData1 exactly.
                                    Buffer.BlockCopy(FeatureData, 0, FeatureData1, 0, FeatureData.Length);
                                    // The preview is drawn at the fixed 280 × 320 size.
                                    m_OriginalBmp1 = GrayBMP(rawImage, COR_IMG_X, COR_IMG_Y);
                                    m_breadBmp1 = true;
                                    pbFinger1.Image = m_OriginalBmp1;
                                    pbReaderStatus.PerformStep();
                                    MessageBox.Show($"[{i + 1}/{3}] 손가락을 떼고 다시 붙인 뒤 '확인'을 누르세요.");
                                    break;
                                case 1:
                                    ResultFeatureCount[1] = iFeatureCount;
                                    Buffer.BlockCopy(FeatureData, 0, FeatureData2, 0, FeatureData.Length);
                                    m_OriginalBmp2 = GrayBMP(rawImage, COR_IMG_X, COR_IMG_Y);
                                    m_breadBmp2 = true;
                                    pbFinger2.Image = m_OriginalBmp2;
                                    pbReaderStatus.PerformStep();
                                    MessageBox.Show($"[{i + 1}/{3}] 손가락을 떼고 다시 붙인 뒤 '확인'을 누르세요.");
                                    break;
                                case 2:
                                    ResultFeatureCount[2] = iFeatureCount;
                                    Buffer.BlockCopy(FeatureData, 0, FeatureData3, 0, FeatureData.Length);
                                    m_OriginalBmp3 = GrayBMP(rawImage, COR_IMG_X, COR_IMG_Y);
                                    m_breadBmp3 = true;
                                    pbFinger3.Image = m_OriginalBmp3;
                                    pbReaderStatus.PerformStep();
                                    MessageBox.Show($"[{i + 1}/{3}] 스캔 완료. 다른 손가락을 더 입력하시려면 '확인'을 누른 후 '지문읽기 버튼'을 다시 눌러주세요.");
                                    break;
                            }
                        }
                        else
                        {
                            MessageBox.Show("입력된 지문이 올바르지 않습니다. 지문읽기 버튼을 눌러 다시 입력해 주세요.");
                            return;
                        }
                    }

                    // The flags are fields set only by successful captures; reaching this line
                    // means the loop did not return early, so all three captures of this round
                    // succeeded.
                    if (m_breadBmp1 && m_breadBmp2 && m_breadBmp3)
                    {
                        ret = CollectFeatureEx(FeatureData1, FeatureData2, FeatureData3, ResultData, ResultFeatureCount);
                    }

                    // ret holds CollectFeatureEx's result when merging ran; any value other than
                    // FPAPIERR_OK discards the whole round.
                    if (ret == FPAPIERR_OK)
                    {
                        // The list stores the ResultData array itself; a new array is allocated on
                        // each click, so entries do not share storage.
                        FPDataList.Add(ResultData);

                        // Maps the count before it is incremented to its checkbox: count 0 ticks
                        // box 1 and count 4 ticks box 5. The designer disables these checkboxes,
                        // so only this code changes them.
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

                        // Incremented only after a successful merge, so it matches
                        // FPDataList.Count until the list is padded for sending.
                        fpDataCount++;
                    }
                    else
                    {
                        MessageBox.Show("입력된 지문이 올바르지 않습니다. 지문읽기 버튼을 눌러 다시 입력해 주세요.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine +
                             ex.Message + Environment.NewLine +
                             ex.Source);
            }
        }
        /// <summary>
        /// Sends the stored templates to forwardFPInfoAction subscribers after the user confirms;
        /// at least one template must have been read. Exceptions are logged at debug level and
        /// swallowed.
        /// </summary>
        private void RegisterScannedInput_Click(object sender, EventArgs e)
        {
            try
            {
                if (FPDataList.Count == 0)
                {
                    MessageBox.Show("입력된 지문 데이터가 없습니다");
                    return;
                }

                if (MessageBox.Show("입력 받은 지문을 전송합니다. 사용자 정보 저장 시 기존 데이터는 삭제됩니다.", "지문정보 입력", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Pads with one-byte arrays so receivers get five entries, for example two
                    // templates gain three padding entries. diff captures the count before the
                    // loop because each Add grows the list while it runs.
                    if (FPDataList.Count < 5)
                    {
                        int diff = FPDataList.Count;
                        for (int i = 0; i < 5 - diff; i++)
                        {
                            byte[] empty_data = new byte[1];
                            FPDataList.Add(empty_data);
                        }
                    }

                    // The event is static, so subscribers registered from anywhere receive this
                    // same ArrayList instance, padding included.
                    forwardFPInfoAction.Invoke(FPDataList);
                    Close();
                }

            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine +
                             ex.Message + Environment.NewLine +
                             ex.Source);
            }
        }
        private void btnFormClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region FP Method
        /// <summary>
        /// Clears the three previews and rescans slots 0 through 9, refreshing DeviceNumber, the
        /// product and sensor types and, through GetImageSize, nCorX and nCorY. When no slot
        /// answers, these fields keep their previous values, and the initial -1 product and sensor
        /// print as UNKNOWN.
        /// </summary>
        private void InitFingerModule()
        {
            int ret = 0;
            int[] ProductType = new int[1];
            int[] SensorType = new int[1];

            pbFinger1.Image = null;
            pbFinger2.Image = null;
            pbFinger3.Image = null;

            Application.DoEvents();                        //즉시 그려지게 하기 위해.

            for (int i = 0; i < 10; i++)
            {
                ret = IsAvailableDevice(i);

                if (ret == FPAPIERR_OK)
                {
                    DeviceNumber = i;
                    // GetDevInfos writes into element 0 of each single-element array, which is
                    // read back just below.
                    ret = GetDevInfos(i, ProductType, SensorType);

                    nProduct = ProductType[0];
                    nSensor = SensorType[0];

                    GetImageSize(nSensor, out nCorX, out nCorY);
                    break;
                }
            }
            Console.WriteLine("DeviceNumber [{0}], Product [{1} : {2}], Sensor [{3} : {4}] ",
                                DeviceNumber, nProduct, GetDeviceString(nProduct), nSensor, GetSensorString(nSensor));
        }
        /// <summary>
        /// Maps a sensor type to the capture image width and height; it assigns both outputs on
        /// every path and always returns 0. Most listed types give 280 × 320, while for example
        /// sensor 8 (IZZIX_FS11PQ_T1) gives 300 × 360, so GetFinger then allocates 108,000 bytes.
        /// </summary>
        private int GetImageSize(int Sensor, out int width, out int height)
        {
            int Sensor_Kind = Sensor;

            switch (Sensor_Kind)
            {
                case IZZIX_FS10:
                case IZZIX_FS11:
                case IZZIX_FS20:
                case IZZIX_FS11P:
                case IZZIX_FS20V:
                case IZZIX_FS23V:
                case IZZIX_FS11PV:
                case IZZIX_FS11PWE:
                case IZZIX_FS11PWE_C:
                case IZZIX_FS11PWE_G:
                case IZZIX_FS11PWM:
                case IZZIX_FS11PWM_C:
                case IZZIX_FS11PWM_G:

                case IZZIX_FS10_S:
                case IZZIX_FS11_S:
                case IZZIX_FS20_S:
                case IZZIX_FS20ITO:
                case IZZIX_FS20V_ITO:
                case IZZIX_FS20VC:
                case IZZIX_FS20VC_ITO:
                case IZZIX_FS28V:
                case IZZIX_FS28V_ITO:
                case IZZIX_FS28VC:
                case IZZIX_FS28VC_ITO:
                case IZZIX_FS20VE:
                case IZZIX_FS20VE_ITO:
                case IZZIX_FS23V2:
                case IZZIX_FS20VN_ITO:
                case IZZIX_FS26V:

                case IZZIX_TCS1:
                case IZZIX_TCS2:
                case IZZIX_AS1:
                case IZZIX_MS1:
                case IZZIX_C500A:
                case IZZIX_ATS1:
                case IZZIX_VFS201:

                case IZZIX_SF1013M:
                case IZZIX_SF201:
                case IZZIX_SF301:

                    width = COR_IMG_X;
                    height = COR_IMG_Y;
                    break;

                case IZZIX_FS11PQ_T1:
                case IZZIX_FS11PQ_T2:
                case IZZIX_FS11PQ_T3:
                case IZZIX_FS11PQ_T4:
                    width = COR_IMG_X_FS11PQ;
                    height = COR_IMG_Y_FS11PQ;
                    break;

                // This single type gets 280 × 360.
                case IZZIX_FS11PQ_T1E1:
                    width = COR_IMG_X_FS11PQ_T1E1;
                    height = COR_IMG_Y_FS11PQ_T1E1;
                    break;

                // This single type gets a square 300 × 300 image.
                case IZZIX_FS11PQ_T1E2:
                    width = COR_IMG_X_FS11PQ_T1E2;
                    height = COR_IMG_Y_FS11PQ_T1E2;
                    break;
                // Unlisted types, including the initial -1, fall back to 280 × 320.
                default:
                    width = COR_IMG_X;
                    height = COR_IMG_Y;
                    break;
            }

            return 0;
        }
        /// <summary>
        /// Turns a product type into a label used only in the console line of InitFingerModule;
        /// unlisted values, including -1 and IZZIX_DEV_UNKNOWN (0), give "UNKNOWN".
        /// </summary>
        private string GetDeviceString(int product)
        {
            string strRet = string.Empty;
            switch (product)
            {
                case IZZIX_DEV_FD1000:
                    strRet = "FD1000 ";
                    break;
                case IZZIX_DEV_FD1000V:
                    strRet = "FD1000V";
                    break;
                case IZZIX_DEV_FM1000:
                    strRet = "FM1000 ";
                    break;
                case IZZIX_DEV_FM1000V:
                    strRet = "FM1000V";
                    break;
                case IZZIX_DEV_FD2000:
                    strRet = "FD2000 ";
                    break;
                case IZZIX_DEV_FD2000V:
                    strRet = "FD2000V";
                    break;
                case IZZIX_DEV_FD3000:
                    strRet = "FD3000 ";
                    break;
                case IZZIX_DEV_FD3100:
                    strRet = "FD3100 ";
                    break;

                case IZZIX_DEV_FD4000:
                    strRet = "FD4000 ";
                    break;

                case IZZIX_DEV_CB1000:
                    strRet = "CB1000 ";
                    break;
                default:
                    strRet = "UNKNOWN";
                    break;
            }

            return strRet;

        }
        /// <summary>
        /// Turns a sensor type into a label used only in the console line of InitFingerModule; some
        /// labels carry trailing spaces, and unlisted values give "UNKNOWN".
        /// </summary>
        private string GetSensorString(int sensor)
        {
            string strRet = string.Empty;
            switch (sensor)
            {
                case IZZIX_FS10:
                    strRet = "FS10";
                    break;

                case IZZIX_FS10_S:
                    strRet = "FS10_S";
                    break;

                case IZZIX_FS11:
                    strRet = "FS11";
                    break;
                case IZZIX_FS11_S:
                    strRet = "FS11_S";
                    break;
                case IZZIX_FS20:
                    strRet = "FS20";
                    break;

                case IZZIX_FS20_S:
                    strRet = "FS20_S";
                    break;

                case IZZIX_FS20ITO:
                    strRet = "FS20ITO";
                    break;
                case IZZIX_FS11P:
                    strRet = "FS11P";
                    break;
                case IZZIX_FS11PQ_T1:
                    strRet = "FS11PQ_T1";
                    break;
                case IZZIX_FS11PQ_T2:
                    strRet = "FS11PQ_T2";
                    break;
                case IZZIX_FS11PQ_T3:
                    strRet = "FS11PQ_T3";
                    break;
                case IZZIX_FS11PQ_T4:
                    strRet = "FS11PQ_T4";
                    break;
                case IZZIX_FS11PQ_T1E1:
                    strRet = "FS11PQ_T1E1";
                    break;
                case IZZIX_FS11PQ_T1E2:
                    strRet = "FS11PQ_T1E2";
                    break;
                case IZZIX_TCS1:
                    strRet = "TCS1";
                    break;
                case IZZIX_TCS2:
                    strRet = "TCS2";
                    break;
                case IZZIX_AS1:
                    strRet = "AS1";
                    break;
                case IZZIX_MS1:
                    strRet = "MS1";
                    break;
                case IZZIX_C500A:
                    strRet = "C500A";
                    break;
                case IZZIX_ATS1:
                    strRet = "ATS1";
                    break;
                case IZZIX_VFS201:
                    strRet = "VFS201";
                    break;
                case IZZIX_FS20V:
                    strRet = "FS20V";
                    break;
                case IZZIX_FS20V_ITO:
                    strRet = "FS20V_ITO";
                    break;
                case IZZIX_FS20VC:
                    strRet = "FS20VC";
                    break;
                case IZZIX_FS20VC_ITO:
                    strRet = "FS20VC_ITO";
                    break;
                case IZZIX_FS11PV:
                    strRet = "FS11PV";
                    break;
                case IZZIX_FS11PWE_C:
                    strRet = "FS11PWE_C";
                    break;
                case IZZIX_FS11PWE_G:
                    strRet = "FS11PWE_G";
                    break;
                case IZZIX_FS11PWE:
                    strRet = "FS11PWE  ";
                    break;
                case IZZIX_FS11PWM_C:
                    strRet = "FS11PWM_C";
                    break;
                case IZZIX_FS11PWM_G:
                    strRet = "FS11PWM_G";
                    break;
                case IZZIX_FS11PWM:
                    strRet = "FS11PWM  ";
                    break;

                case IZZIX_SF1013M:
                    strRet = "SF1013M  ";
                    break;
                case IZZIX_SF201:
                    strRet = "SF201    ";
                    break;
                case IZZIX_SF301:
                    strRet = "SF301    ";
                    break;
                case IZZIX_FS23V:
                    strRet = "FS23V       ";
                    break;
                case IZZIX_FS26V:
                    strRet = "FS26V       ";
                    break;
                case IZZIX_FS28V:
                    strRet = "FS28V       ";
                    break;
                case IZZIX_FS20VE:
                    strRet = "FS20VE      ";
                    break;
                case IZZIX_FS20VE_ITO:
                    strRet = "FS20VE_ITO  ";
                    break;
                case IZZIX_FS23V2:
                    strRet = "FS23V2      ";
                    break;
                case IZZIX_FS28V_ITO:
                    strRet = "FS28V_ITO   ";
                    break;
                case IZZIX_FS20VN_ITO:
                    strRet = "FS20VN_ITO  ";
                    break;
                case IZZIX_FS28VC:
                    strRet = "FS28VC      ";
                    break;
                case IZZIX_FS28VC_ITO:
                    strRet = "FS28VC_ITO  ";
                    break;
                default:
                    strRet = "UNKNOWN";
                    break;
            }

            return strRet;
        }
        /// <summary>
        /// Builds a grayscale bitmap from one byte per pixel in row-major order: the byte at x + y
        /// × width becomes red, green and blue of pixel (x, y), so x = 5, y = 2 at width 280 reads
        /// index 565. bt must hold at least width × height bytes or the indexing throws. SetPixel
        /// runs once per pixel, 89,600 times for 280 × 320.
        /// </summary>
        private Bitmap GrayBMP(byte[] bt, int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int colraw = bt[x + y * width];
                    bmp.SetPixel(x, y, Color.FromArgb(colraw, colraw, colraw));
                }
            }

            return bmp;
        }
        /// <summary>
        /// Captures one image and extracts its features, returning FPAPIERR_OK (1) only when both
        /// native calls succeed and otherwise the first failing call's code, with both outputs left
        /// at 0. Both out arrays are allocated before the native calls, so callers receive new
        /// arrays even on failure.
        /// </summary>
        private int GetFinger(int device_num,
                                out byte[] rawImage, out byte[] izzixFeature,
                                out int iFeatureCount, out int iFeatureScore)
        {
            int ret = -1;
            int[] Count = new int[1];
            int[] Score = new int[1];

            iFeatureCount = 0;
            iFeatureScore = 0;

            rawImage = new byte[nCorX * nCorY];
            izzixFeature = new byte[FEATURE_SIZE_MAX];

            // 100 and 40 are passed as the declared nIntegrationTime and nGain; the call fills
            // rawImage, which holds nCorX × nCorY bytes, for example 280 × 320 = 89,600.
            ret = GetCaptureImageEx(device_num, rawImage, 100, 40);

            if (ret != FPAPIERR_OK)
            {
                Console.WriteLine("GetCaptureImageEx Error [{0}]", ret);
                return ret;
            }
            Console.WriteLine("GetCaptureImageEx OK");

            // Extraction uses the image size of the connected sensor, the same size as the
            // capture buffer.
            ret = getExtractFeatureEx(rawImage, nCorX, nCorY, izzixFeature, Count, Score);
            if (ret != FPAPIERR_OK)
            {
                Console.WriteLine("getExtractFeatureEx Error [{0}]", ret);
                return ret;
            }

            // The extractor reports count and score through one-element arrays, copied into the
            // out parameters only after a successful extraction.
            iFeatureCount = Count[0];
            iFeatureScore = Score[0];

            Console.WriteLine("getExtractFeatureEx OK");
            Console.WriteLine("Finger Capture OK : Feature Count [{0}], FeatureScore [{1}]", iFeatureCount, iFeatureScore);

            return ret;
        }
        #endregion
    }
}

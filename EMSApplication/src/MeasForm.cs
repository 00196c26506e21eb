using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GridCtrl;

using EvdaTix;

namespace EMSApplication
{
    /// <summary>
    /// Класс формы, описывающей таблицу результатов измерения ЭКГ
    /// </summary>
    public partial class MeasForm : Form
    {
        ///<summary>Массив строк результатов измерения</summary>
        private string[][] measArray;

        ///<summary>Количество строк результатов</summary>
        private int m_rowNum;

        //
        // класс, имя {локального отведения измерения н для заполнения таблицы актуальными результатами измерения н
        //
        private string m_MeasName;

        private string m_measString, m_globalMeasString, m_LeadStr;


        /// <summary>
        /// Создает и инициализрует форму таблицы результатов измерений ЭКГ
        /// </summary>
        public MeasForm(string measStr, string leadStr, string globalMeasStr, string Interpr, string HRStr)
        {
            InitializeComponent();
            // Split on ";" into the grid's column headers and the names in textMeas. It must be
            // set before makeStringForView and initGridCtrl.
            m_MeasName = "STR_MEASURE_NAME";

            //
            // Данные результатов измерений
            //
            m_measString = measStr;
            m_LeadStr = leadStr;
            m_globalMeasString = globalMeasStr;

            textInterpr.Text = Interpr;
            txtHR.Text = HRStr;

            //
            // создание отображения формы
            //
            measArray = new string[9][];
            for (int i = 0; i < 9; i++)
                measArray[i] = new string[50];

            // Reads textMeas.Font, so it must run after InitializeComponent.
            makeStringForView();  // -> textMeas.Text
            // Must precede initGridCtrl, which sizes the grid from m_rowNum set here.
            initArrayWithData();

            // рисуем таблицу измерений
            gridCtrl.Dock = DockStyle.Fill;
            // Adding the grid to the form's Controls takes it out of panelMeasAll.
            this.Controls.Add(gridCtrl);

            initGridCtrl();             // -> gridCtrl

            // The labels are AutoSize, so their widths follow the localized texts; these texts are
            // set before the layout below is computed.
            initTextsFromResource();
            initControlLocation();

            // назначаем делегат изменения цвета ячейки таблицы при выборе этой ячейки курсором
            gridCtrl.OnCellSelect += new GridCtrl.Grid.CellSelectDelegate(gridCtrl_OnCellSelect);
        }

        private void gridCtrl_OnCellSelect(Cell cell)
        {
            // The color is never reset here, so each selected cell stays red.
            cell.TextColor = System.Drawing.Color.Red;
        }


        /// <summary>
        /// Инициализация текстов на форме языковыми ресурсами
        /// </summary>
        private void initTextsFromResource()
        {
            // A missing resource propagates out of the constructor.
            try
            {
                this.Text = Program.m_FormResources.GetString("STR_CALC_PARAMS");      // Параметры расчетов
                lblInterpr.Text = Program.m_FormResources.GetString("STR_INTERPR"); // Интерпретация                
                lblMeas.Text = Program.m_FormResources.GetString("STR_SOLUTION");   // Результат измерения
                btnOk.Text = Program.m_FormResources.GetString("STR_OK");           // OK                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Инициализация положений и размеров управляющих элементов на форме
        /// </summary>
        private void initControlLocation()
        {
            int margin = 20;
            try
            {
                // With the designer MaximumSize of 800x650, this gives 400x325.
                gridCtrl.Size = new Size(MaximumSize.Width / 2, MaximumSize.Height / 2);
                
                Program.resizeGroupBox(0, panelHR);
                Program.resizeGroupBox(0, panelMeas);

                // выравниваем горизонтальный размер панели по всем компонентам
                Program.findMaximalXLocation(null, panelMeasAll);

                if (!(gridCtrl.Visible))
                {
                    textInterpr.Size = new Size(gridCtrl.Width, textInterpr.Height);
                }
                // Width is the right edge of panelMeasAll plus the margin. Height is the current
                // maximum, and Size is clamped by the old MaximumSize.
                Size = new Size(panelMeasAll.Location.X + panelMeasAll.Width + margin, MaximumSize.Height);
                // Equal minimum and maximum fix the form at this size.
                MinimumSize = MaximumSize = Size;
            }
            catch (Exception e)
            {
                // A layout error is only reported; the form still opens.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Инициализация таблицы результатов измерения ЭКГ
        /// </summary>
        private void initGridCtrl()
        {
            int i = 0;
            int j = 0;
            string str = "";
            string data = "";
            // Updates are unlocked again only at the end of the filled branch.
            gridCtrl.LockUpdates = true;
            try
            {
                // 0 when parsing failed; otherwise the number of groups plus one.
                if (m_rowNum > 0)
                {
                    //
                    // создать таблицу, размером rowNum*11
                    //
                    for (i = 0; i < m_rowNum + 1; i++)
                    {
                        gridCtrl.AddRow();
                    }
                    for (j = 0; j < 11; j++)
                    {
                        gridCtrl.AddColumn();
                    }

                    //
                    // заполнить таблицу данными отведений
                    //
                    for (i = 1; i < gridCtrl.rowList.Count; i++)
                    {
                        if (i != 1)
                        {
                            //
                            // вывести номер найденной ЭКГ
                            //
                            if (i == 2)
                            {
                                str = "STR_WAVE_NUM";// номера комплексов
                                gridCtrl.GetCell(2, 1).Value = str;
                                gridCtrl.GetCell(2, 1).BackColor = Color.Gray;
                            }
                            for (j = 1; j < gridCtrl.colList.Count; j++)
                            {
                                //
                                // вывести данные
                                //
                                if (j == 1)
                                {
                                    if (i > 2)
                                    {
                                        str = String.Format("STR_COMPLEX_NUM", i - 2);
                                        gridCtrl.GetCell(i, 1).Value = str;
                                        gridCtrl.GetCell(i, 1).BackColor = Color.Gray;
                                    }
                                }
                                // если есть результаты локального измерения для записанного отведения
                                else if (measArray[j - 2][i - 2] != null)
                                {
                                    // Cell (i, j) shows slot j-2 of group i-2, so row 2 holds the
                                    // first group and column 2 holds its first key.
                                    gridCtrl.GetCell(i, j).Value = measArray[j - 2][i-2];
                                    gridCtrl.GetCell(i, j).BackColor = Color.LightBlue;
                                    gridCtrl.GetCell(i, j).FontStyle = FontStyle.Bold;
                                    gridCtrl.GetCell(i, j).FontStyle = FontStyle.Italic;
                                }
                            }
                        }
                    }

                    //
                    //  оформление
                    //
                    gridCtrl.SetFixedRowCount(1);
                    // Header row 1 and label column 1 stay in place while scrolling.
                    gridCtrl.SetFixedColumnCount(1);

                    gridCtrl.GetColumn(1).Size = 100;

                    //
                    // Выделение и вывод всех классов и имен локальных измерений н в таблицу результатов
                    //
                    string meas = m_MeasName;
                    string[] tokens = EvdaTix.Common.getStringsArray(meas, ";");
                    j = 2;
                    foreach (string token in tokens)
                    {
                        data = token;
                        gridCtrl.GetCell(1, j).Value = data;
                        gridCtrl.GetCell(1, j).BackColor = Color.Gray;
                        // Column width is the header text width plus 20 px padding.
                        gridCtrl.GetColumn(j).Size = ListObject.MeasureStringWidth(data, gridCtrl.Font) + 20;
                        j++;
                    }

                    gridCtrl.GetCell(1, 1).Value = m_LeadStr;

                    gridCtrl.GetCell(1, 1).HorizontalAlignment = Cell.HorizontalAlignmentType.Center;
                    gridCtrl.GetCell(1, 1).VerticalAlignment = Cell.VerticalAlignmentType.Center;
                    gridCtrl.GetCell(1, 1).BackColor = Color.Cyan;
                    gridCtrl.GetCell(1, 1).TextColor = Color.Blue;

                    //
                    // Обновить состояние отображения
                    //
                    gridCtrl.LockUpdates = false;
                    // Scrollbars are recomputed only after the rows and columns exist.
                    gridCtrl.AdjustScrollbars();
                    gridCtrl.Invalidate();
                }
                else
                {
                    gridCtrl.Visible = false;
                }
            }
            catch
            {
            };
        }

        //
        // Сообщения
        //
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Инициализация массива данных измерений, для последующего вывода
        /// </summary>
        private void initArrayWithData()
        {
            // Room is 9 slots by 50 groups. An exception stops parsing before m_rowNum is set, so
            // it stays 0 and the grid is hidden.
            int i = 0;
            int j = 0;
            string measureResults = m_measString;
            try
            {
                string[] tmp;
                // Groups are split by ";", items by ",", and each item is "key:value". Keys go to
                // even slots and values to odd slots of the group's column. Example: "a:1,b:2;c:3"
                // gives [0][0]=a, [1][0]=1, [2][0]=b, [3][0]=2, [0][1]=c, [1][1]=3, and m_rowNum =
                // 3.
                foreach (string results in EvdaTix.Common.getStringsArray(measureResults, ";"))
                {
                    foreach (string currentResult in EvdaTix.Common.getStringsArray(results, ","))
                    {
                        tmp = EvdaTix.Common.getStringsArray(currentResult, ":");
                        measArray[i++][j] = tmp[0];
                        measArray[i++][j] = tmp[1];
                    }
                    j++;
                    i = 0;
                }

                //
                // перевести количество в количество строк 
                //
                m_rowNum = j + 1;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Создает строку с результатами для вывода во вкладку "Локальные измерения"
        /// </summary>
        private void makeStringForView()
        {
            //
            // выделить строку(класс) с максимальным числом слов
            //
            bool bKlass = true;
            int resClassPos = -1;
            int wordNum = 0;
            int classNum = 0;
            int i = 0;
            int maxLength = 0;
            int maxLengthPix = 0;
            int currentComplexLengthPix = 0;
            int whitePixLength = 0;
            // At most 20 lines fit. Any exception, including overflowing these arrays, ends
            // formatting.
            string[] tokens = new string[20];
            string[] tmpClasses = new string[20];
            string[] data;
            string meas = m_globalMeasString;
            string tmpMeasName = m_MeasName;
            string klass = "";
            String measTmp = "";
            string rang = "";

            try
            {

                string[] measures = EvdaTix.Common.getStringsArray(tmpMeasName, ";");

                data = EvdaTix.Common.getStringsArray(meas, ";");
                // The i-th name is paired with the i-th value of m_globalMeasString, so there must
                // be at least as many values as names. An empty name does not close its line: the
                // next name is appended to it after ",", and the values are joined the same way.
                foreach (string token in measures)
                {
                    klass = token;
                    rang = data[i];
                    if (bKlass == false)
                    {
                        tokens[wordNum] = tokens[wordNum] + "," + klass;
                        tmpClasses[wordNum] = tmpClasses[wordNum] + "," + rang + " ";
                    }
                    else
                    {
                        tokens[wordNum] = klass;
                        tmpClasses[wordNum] = rang;
                    }
                    bKlass = true;
                    if (tokens[wordNum].Equals(""))
                        bKlass = false;
                    if (bKlass == true)
                        wordNum++;
                    i++;
                }

                classNum = wordNum;

                // find global
                i = 0;
                for (; i < classNum; i++)
                {
                    if (tokens[i].Length > maxLength)
                    {
                        maxLength = tokens[i].Length;
                        resClassPos = i;
                    }
                }


                maxLengthPix = ListObject.MeasureStringWidth(tokens[resClassPos], textMeas.Font);
                whitePixLength = ListObject.MeasureStringWidth(" ", textMeas.Font);

                klass = "";
                int tmpReps;
                string tmpSTr;

                for (i = 0; i < classNum; i++)
                {
                    measTmp = tokens[i];
                    tmpSTr = measTmp;
                    currentComplexLengthPix = ListObject.MeasureStringWidth(measTmp, textMeas.Font);
                    tmpReps = maxLengthPix - currentComplexLengthPix;
                    // A space measuring 0 px would divide by zero; in that case tmpReps stays a
                    // pixel difference.
                    if (whitePixLength > 0)
                        tmpReps /= whitePixLength;

                    // дополнение класса комплекса пробелами до максимальной длины 
                    for (int j = 0; j < tmpReps + 1; j++)
                    {
                        if (ListObject.MeasureStringWidth(tmpSTr, textMeas.Font) + whitePixLength >= maxLengthPix)
                            break;

                        measTmp = measTmp + " ";
                        tmpSTr = " ";
                    }

                    rang = "<none>";
                    if (!tmpClasses[i].Equals("<none>"))
                        rang = tmpClasses[i];

                    // Multiline TextBox breaks lines only on "\r\n".
                    klass = klass + measTmp + " :" + rang + "\r\n";
                }
            }
            catch
            {
            }
            // Assigned outside the try, so whatever was built before an exception is still shown.
            textMeas.Text = klass;
        }

        /// <summary>
        /// Subscribed in InitializeComponent; removing it also requires removing that subscription.
        /// </summary>
        private void gridCtrl_Load(object sender, EventArgs e)
        {
        }
    }
}

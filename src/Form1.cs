using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace FP23_Tools_v3
{
    public partial class Form1 : Form
    {
        // Структура для хранения данных конфигурационного файла прибора
        internal struct ConfigDeviceFile
        {
            public UInt32 AddressBank1;             // Адрес первого банка данных
            public UInt32 AddressBank2;             // Адрес второго банка данных
            public UInt16[] TypeOfSensor;           // Типы подключенных датчиков
            public UInt16 TypeOfSensorBoard;        // Тип платы сенсоров
            public UInt16 SubTypeOfSensorBoard;     // Подтип платы сенсоров
            public UInt16 DisplayOffsetX;           // Смещение изображения по оси Х
            public UInt16 DisplayOffsetY;           // Смещение изображения по оси Y
            public bool UsingDebugPinsFlag;         // Использование отладочных светодиодов
            public byte OpticSensorSwitchFlag;      // Флаг переключения оптических сенсоров
            public bool UsingMaxValuesFlag;         // Использование максимальных концентраций
            public byte ThermoSensorSwitchFlag;     // Флаг переключения термикатализных сенсоров
            public byte DeviceIDLength;             // Номер длина учетного номера прибора
            public byte[] DeviceID;                 // Учетный номер прибора
        };
        // Внутренние переменные
        ConfigDeviceFile ConfigDevice;                  // Конфигурационный файл прибора
        bool deviceFound = false;                       // Флаг обнаружения устройства
        String[] FP23_DevicePath = new String[8];       // Массив обнаруженных устройств
        String devicePath;                              // Путь расположения конфигурационного файла
        readonly USB_MSC USBMSDevice = new USB_MSC();   // Обьект работы с USBMSC
        readonly byte[] USB_TxData = new byte[512];     // Байтный буфер отправки по USB
        byte[] USB_RxData = new byte[512];              // Байтный буфер получения по USB
        DataBank1_FP23 FP23_Bank1 = new DataBank1_FP23();   // Данные из банка #1
        DataBank2_FP23 FP23_Bank2 = new DataBank2_FP23();   // Данные из банка #2
        byte[] TabOfSensor = new byte[4];       // Номера вкладок сенсоров
        byte SelectedSensor = 0xFF;             // Выбранный сенсор
        byte[] fileStorage = new byte[512];     // Буфер для содержимого модуля накопления
        bool OpticSensorFlags = false;          // Флаг отображения
        UInt32 Uart2Errors = 0;                 // Максимальное количество ошибок UART2
        UInt32 Uart3Errors = 0;                 // Максимальное количество ошибок UART3

        // Конструктор формы
        public Form1()
        {
            InitializeComponent();
            // Инициализация массивов
            ConfigDevice.TypeOfSensor = new UInt16[4];
            ConfigDevice.DeviceID = new byte[31];
        }
        //------------------------------------------------------------------------------------------------
        // Действия при первом запуске формы
        //------------------------------------------------------------------------------------------------
        private void Form1_Load(object sender, EventArgs e)
        {
            // Устанавливаем внешний вид формы на значения по умолчанию
            SetDefaultFormDesign();
            // Запускаем таймер активности для поиска устройства
            FindDevices_timer.Interval = 100;
            FindDevices_timer.Start();
        }
        //------------------------------------------------------------------------------------------------
        // был запущен таймер поиска устройства
        //------------------------------------------------------------------------------------------------
        private void FindDevices_timer_Tick(object sender, EventArgs e)
        {
            // Поиск сьемного устройства хранения в системе 
            System.IO.DriveInfo[] drs = System.IO.DriveInfo.GetDrives();
            String[] str = new string[drs.Length];
            int i = 0;

            // Ищем есть ли на текущем ПК кокие-либо внешние устройства, подходящие под параметры устройства FP-23
            foreach (System.IO.DriveInfo dr in drs)
            {
                // Only removable drives that are ready and carry this exact volume label count as
                // detectors, or, under Linux, a drive mounted under a folder named by that label;
                // reading VolumeLabel on a drive that is not ready would throw, so IsReady is
                // tested first.
                if (dr.IsReady && ((dr.VolumeLabel == "FP23X_FLASH" && dr.DriveType == DriveType.Removable) ||
                                   Path.GetFileName(dr.Name) == "FP23X_FLASH"))
                {
                    // The drive root (for example "E:\") is stored by list position, so the list
                    // index picked by a double click maps straight back to this array.
                    FP23_DevicePath[i] = dr.Name;
                    str[i++] = dr.Name + dr.VolumeLabel;

                    // Измерители поддерживается до 8 штук, если больше, то выходим из цикла поиска
                    if (i >= 8)
                    {
                        break;
                    }
                }
            }
            

            // Проверяем было ли найдено наше устройство
            if (i != 0 && !deviceFound)
            {
                // Устройство найдено и ранее не отображалось в списке доступных устройств
                deviceFound = true;
                // Отображаем найденые измерители в списке доступных устройств
                DevicesList_lixtBox.Items.Clear();
                for (int j = 0; j < i; j++)
                {
                    DevicesList_lixtBox.Items.Add(str[j]);
                }

                // Устанавливаем мягкий режим поиска по таймеру
                FindDevices_timer.Interval = 2000;
            }
            else if (i == 0 && deviceFound)
            {
                // Устройство не найдено, но ранее отображалось в списке доступных устройств
                deviceFound = false;

                // Очищаем список доступных устройств
                DevicesList_lixtBox.Items.Clear();

                // Устанавливаем жесткий режим поиска по таймеру
                FindDevices_timer.Interval = 100;
            }
        }
        //------------------------------------------------------------------------------------------------
        // двойной щелчок мышкой по строке в списке найденных устройств
        //------------------------------------------------------------------------------------------------
        private void DevicesList_lixtBox_DoubleClick(object sender, EventArgs e)
        {
            // Polling stops during selection so the list is not cleared under the chosen index;
            // each failure path below restarts it at 100 ms.
            FindDevices_timer.Stop();

            // Проверяем, что хоть что-та было выбрано в списке
            if (DevicesList_lixtBox.SelectedIndex < 0)
            {
                // Устанавливаем режим поиска устройства
                DevicesList_lixtBox.Enabled = true;
                FindDevices_timer.Interval = 100;
                FindDevices_timer.Start();
                return;
            }

            // Entries of FP23_DevicePath are never cleared, so a null here means that slot was
            // never filled by a scan.
            if((devicePath = FP23_DevicePath[DevicesList_lixtBox.SelectedIndex]) != null)
            {
                // Считываем конфигурационный файл
                ReadDeviceConfiguration(devicePath);
            }
            else
            {
                // Устанавливаем режим поиска устройства
                DevicesList_lixtBox.Enabled = true;
                FindDevices_timer.Interval = 100;
                FindDevices_timer.Start();
            }
        }
        //------------------------------------------------------------------------------------------------
        // Чтение конфигурационного файла
        //------------------------------------------------------------------------------------------------
        bool ReadDeviceConfiguration(String path)
        {
            // Пробуем открыть файл конфигурации, если не получилось - выходим
            FileStream configFile = null;
            // Only IOException is caught, so a missing file or a read error leads back to search
            // mode. Other exceptions, such as an access denial, propagate to the caller.
            try
            {
                configFile = new FileStream(Path.Combine(path, "CONFIG.F23"), FileMode.Open, FileAccess.Read);
            }
            catch (IOException)
            {
                configFile = null;
            }
            if (configFile != null)
            {
                // Выделяем память под массив байт размером с файл конфигурации.
                byte[] bytes = new byte[configFile.Length];
                // Считываем весь файл конфигурации в выделенный массив
                int numBytesToRead = bytes.Length;
                // A single Read is trusted to return the whole file; a short read sends the form
                // back to search mode instead of parsing a partial buffer.
                int numBytesRead = configFile.Read(bytes, 0, numBytesToRead);
                // Закрываем файл
                configFile.Close();

                // Проверяем, что прочитали весь файл 
                if (numBytesRead == numBytesToRead)
                {
                    // Заполняем структуру конфигурации из считанного байт-массива
                    SetFormDesignAccordingConfig(bytes);

                    // Пробуем открыть USB-подключение к изделию
                    if (USBMSDevice.OpenUSBMSDevice(path))
                    {
                        // Измерители найдены, отключаем возможность выбора из списка
                        DevicesList_lixtBox.Enabled = false;

                        // Устанавливаем режим работы таймера системного обмена данных
                        Exchange_timer.Interval = 10;
                        // The exchange timer takes over from the search timer, which stays stopped
                        // while a detector is open.
                        Exchange_timer.Start();
                        return true;
                    }
                    else
                    {
                        // Устанавливаем режим поиска устройства
                        DevicesList_lixtBox.Enabled = true;
                        FindDevices_timer.Interval = 100;
                        FindDevices_timer.Start();
                        return false;
                    }
                }
                else
                {
                    // Устанавливаем режим поиска устройства
                    DevicesList_lixtBox.Enabled = true;
                    FindDevices_timer.Interval = 100;
                    FindDevices_timer.Start();
                    return false;
                }
            }
            else
            {
                // Устанавливаем режим поиска устройства
                DevicesList_lixtBox.Enabled = true;
                FindDevices_timer.Interval = 100;
                FindDevices_timer.Start();
                return false;
            }
        }
        //------------------------------------------------------------------------------------------------
        // был запущен таймер системного обмена данными
        //------------------------------------------------------------------------------------------------
        private void Exchange_timer_Tick(object sender, EventArgs e)
        {
            // Index i of this array matches sensor slot i in the config file and in bank 2.
            FP23_Sensor[] sensor = { fP23_Sensor1, fP23_Sensor2, fP23_Sensor3, fP23_Sensor4 };

            // Остановим таймер обмена в связи с обработкой тика таймера
            Exchange_timer.Stop();

            // Проверяем что прибор все еще находится на связи
            if (!USBMSDevice.IsConnected)
            {
                // Восстановим дизайн формы
                SetDefaultFormDesign();

                // Устанавливаем режим поиска устройства
                DevicesList_lixtBox.Enabled = true;
                FindDevices_timer.Interval = 100;
                FindDevices_timer.Start();
            }
            else
            {
                // ЗАПОЛНЕНИЕ ДАННЫХ О БАНКЕ №1 
                // Читаем данные об общем состоянии приборе
                USBMSDevice.ReadUSBMSDeviceSector(ConfigDevice.AddressBank1, ref USB_RxData);

                // Заполняем соответствующие структуры данными
                FP23_Bank1.FillBankData(USB_RxData);

                // Отображаем расчетное время с устройства
                TimeOnDevice_value.Text = FP23_Bank1.TimeAndDate.GetTimeString();
                DateOnDevice_value.Text = FP23_Bank1.TimeAndDate.GetDateString();
                
                // Отображаем состояние сигнализации
                if(FP23_Bank1.SoundState == 0)
                {
                    // The caption names the action that the next click performs: SoundState 0
                    // offers to turn the alarm off.
                    ChangeStateSound_button.Text = "Отключить сигнализацию";
                }
                else
                {
                    ChangeStateSound_button.Text = "Включить сигнализацию";
                }
                

                // Записываем общее состояние батареи
                BatteryVoltage_value.Text = FP23_Bank1.Battery.GetVoltage().ToString();
                // The device reports battery temperature in hundredths of a degree; for example a
                // raw 2537 is shown as "25.37".
                BatteryTemperature_value.Text = String.Format("{0:F2}", FP23_Bank1.Battery.GetTemperature() / 100.0);
                BatteryRemainingCapacity_value.Text = FP23_Bank1.Battery.GetRemainingCapacity().ToString();
                BatteryStateOfCharge_value.Text = FP23_Bank1.Battery.GetStateOfCharge().ToString();
                BatteryStateOfHealth_value.Text = FP23_Bank1.Battery.GetStateOfHealth().ToString();

                // Записываем максимальное количество ошибок UART
                Uart2Errors_label.Text = "Ошибок по UART2: " + FP23_Bank1.Uart2ErrorMax.ToString();
                Uart3Errors_label.Text = "Ошибок по UART3: " + FP23_Bank1.Uart3ErrorMax.ToString();
                

                // ЗАПОЛНЕНИЕ ДАННЫХ О БАНКЕ №2
                // Читаем данные по датчикам и их настройкам
                USBMSDevice.ReadUSBMSDeviceSector(ConfigDevice.AddressBank2, ref USB_RxData);

                // Заполняем соответствующие структуры данными
                FP23_Bank2.FillBankData(USB_RxData);

                // Заполняем данные по каждому сенсору
                for (int i = 0; i < 4; i++)
                {
                    // Measurement and calibration entries are passed by sensor slot, not by tab,
                    // so a slot with no tab is still filled.
                    sensor[i].FillSensorData(FP23_Bank2.SensorMeasurement[i], FP23_Bank2.SensorCalibration[i]);
                }

                

                // Обновляем внешний вид формы в соответствии с текущим состоянием сенсора
                ShowOpticSensorStatus();

                // Проверяем что мы выбрали вкладку сенсора
                if (tabControl1.SelectedIndex > 0)
                {
                    // Проверяем что текущий тип показания сенсора в "Режиме настройки"
                    if (FP23_Bank2.SensorMeasurement[SelectedSensor].isSettingMode)
                    {
                        // Мы в режиме настройки
                        SettingMode_button.Text = "Возврат в рабочий режим";
                        // Calibration and write buttons are enabled only while the device reports
                        // setting mode for the selected sensor; type switching is allowed only
                        // outside that mode.
                        WriteVoltageNull_button.Enabled = true;
                        WriteVoltageConc_button.Enabled = true;
                        WriteSettingData_button.Enabled = true;
                        SaveCalibration_button.Enabled = true;
                        WriteDefaultCalibration_button.Enabled = true;
                        SwitchSensorType_button.Enabled = false;
                        SetDefaultSettings_button.Enabled = true;
                    }
                    else
                    {
                        // Мы не в режиме настройки
                        SettingMode_button.Text = "Перейти в режим настройки";
                        WriteVoltageNull_button.Enabled = false;
                        WriteVoltageConc_button.Enabled = false;
                        WriteSettingData_button.Enabled = false;
                        SaveCalibration_button.Enabled = false;
                        WriteDefaultCalibration_button.Enabled = false;
                        // Type switching applies only to a 0x92 sensor in slot 0 whose tab is the
                        // first sensor tab.
                        if (ConfigDevice.TypeOfSensor[0] == 0x92 && tabControl1.SelectedIndex == 1)
                        {
                            SwitchSensorType_button.Enabled = true;
                        }
                        else
                        {
                            SwitchSensorType_button.Enabled = false;
                        }
                        SetDefaultSettings_button.Enabled = false;
                    }

                    // Проверяем, что это сенсор с флагами
                    if( ConfigDevice.TypeOfSensor[SelectedSensor] >= 0x50 &&
                        ConfigDevice.TypeOfSensor[SelectedSensor] <= 0x53)
                    {
                        // Отображаем кнопку настроек
                        ShowHideOpticFlags_button.Visible = true;

                        // Увеличиваем размер формы до значений, при котором списку флагов хватает места.

                        if(OpticSensorFlags)
                        {
                            ShowHideOpticFlags_button.Text = "Скрыть флаги сенсора";

                            // Увеличиваем размер формы
                            this.Size = new System.Drawing.Size(1152, 800);
                        }
                        else
                        {
                            ShowHideOpticFlags_button.Text = "Показать флаги сенсора";

                            // Уменьшаем размер формы, если показываем статус не оптического сенсора
                            this.Size = new System.Drawing.Size(1152, 545);
                        }
                            
                    }
                    else
                    {
                        // Скрываем кнопку настроек
                        ShowHideOpticFlags_button.Visible = false;
                        

                        // Уменьшаем размер формы, если показываем статус не оптического сенсора
                        this.Size = new System.Drawing.Size(1152, 545);
                    }
                }
                else
                {
                    ShowHideOpticFlags_button.Visible = false;
                    // Уменьшаем размер формы, если показываем не вкладу статуса
                    this.Size = new System.Drawing.Size(1152, 545);
                }

                // Restarted only while the detector is still connected, so a disconnect leaves
                // just the search timer running.
                Exchange_timer.Start();
            }
        }
        //------------------------------------------------------------------------------------------------
        // Производит перерисовку формы в изначальный вид
        //------------------------------------------------------------------------------------------------
        private void SetDefaultFormDesign()
        {
            ComboBox[] sensorNum = { Sensor_1_comboBox, Sensor_2_comboBox, Sensor_3_comboBox, Sensor_4_comboBox };
            FP23_Sensor[] sensor = { fP23_Sensor1, fP23_Sensor2, fP23_Sensor3, fP23_Sensor4 };

            // Убираем вкладки и потенциально возможные сенсоры
            tabControl1.TabPages.Remove(tabPage2);
            tabControl1.TabPages.Remove(tabPage3);
            tabControl1.TabPages.Remove(tabPage4);
            tabControl1.TabPages.Remove(tabPage5);
            tabControl1.Visible = false;
            for(int i = 0; i < 4; i++)
            {
                sensorNum[i].SelectedIndex = -1;
            }

            // Обнуляем значения на вкладке статуса
            BoardType_comboBox.SelectedIndex = -1;
            BoardSubType_comboBox.SelectedIndex = -1;
            DisplayOffsetX_value.Value = 0;
            DisplayOffsetY_value.Value = 0;
            UsingDebugPins_checkBox.Checked = false;
            UsingMaxValues_checkBox.Checked = false;
            SaveSensorType_checkBox.Checked = false;
            SensorSetting_groupBox.Visible = false;
            ShowHideOpticFlags_button.Visible = false;
            // On return every sensor tab is gone and only the status tab is left, which is why
            // tabControl1 is hidden until a config is loaded.
            ShowHideOpticFlags_button.Visible = false;

            this.Size = new System.Drawing.Size(1152, 545);

            // Очищаем отображение информации о всех возможных сенсорах
            for (int i = 0; i < 4; i++)
            {
                // Clears each sensor view so values from a previously connected detector are not
                // shown.
                sensor[i].ClearSensorData();
            }
        }
        //------------------------------------------------------------------------------------------------
        // Производит разметку формы в соответствии с сенсорами и представлением
        //------------------------------------------------------------------------------------------------
        private void SetFormDesignAccordingConfig(Byte[] data)
        {
            ComboBox[] sensorNum = { Sensor_1_comboBox, Sensor_2_comboBox, Sensor_3_comboBox, Sensor_4_comboBox };
            TabPage[] sensorTab = { tabPage2, tabPage3 , tabPage4, tabPage5 };
            FP23_Sensor[] sensor = { fP23_Sensor1, fP23_Sensor2, fP23_Sensor3, fP23_Sensor4 };

            // Прочитаем данные конфигурации из принятого массива данных
            ConfigDevice.AddressBank1 = (UInt32)(data[0] | (data[1] << 8) | (data[2] << 16) | (data[3] << 24));
            ConfigDevice.AddressBank2 = (UInt32)(data[4] | (data[5] << 8) | (data[6] << 16) | (data[7] << 24));
            ConfigDevice.TypeOfSensor[0] = (UInt16)(data[8] | (data[9] << 8));
            ConfigDevice.TypeOfSensor[1] = (UInt16)(data[10] | (data[11] << 8));
            ConfigDevice.TypeOfSensor[2] = (UInt16)(data[12] | (data[13] << 8));
            ConfigDevice.TypeOfSensor[3] = (UInt16)(data[14] | (data[15] << 8));
            ConfigDevice.TypeOfSensorBoard = (UInt16)(data[16] | (data[17] << 8));
            ConfigDevice.SubTypeOfSensorBoard = (UInt16)(data[18] | (data[19] << 8));
            ConfigDevice.DisplayOffsetX = (UInt16)(data[20] | (data[21] << 8));
            ConfigDevice.DisplayOffsetY = (UInt16)(data[22] | (data[23] << 8));

            // Bytes 25 and 27 are kept whole because bit 0x10 in each holds the "keep CH4/C3H8
            // switch" choice read back below.
            ConfigDevice.OpticSensorSwitchFlag = data[25];
            ConfigDevice.ThermoSensorSwitchFlag = data[27];
            
            // Any nonzero byte counts as enabled, not just 1.
            if (data[24] != 0) { ConfigDevice.UsingDebugPinsFlag = true; }
            else { ConfigDevice.UsingDebugPinsFlag = false; }
            
            if (data[26] != 0) { ConfigDevice.UsingMaxValuesFlag = true; }
            else { ConfigDevice.UsingMaxValuesFlag = false; }

            // Устанавливаем номер прибора, если он записан в файле
            if (data.Length > 32)
            {
                DeviceID_value.Enabled = true;
                // Проверяем что длина не нулевая или слишком большая
                if ((data[32] == 0) || (data[32] > 31))
                {
                    // Во всех остальных случаях номер стандартный
                    ConfigDevice.DeviceID = Encoding.ASCII.GetBytes("XXXXXXXXXX");
                }
                else
                {
                    // Записываем длину номера
                    ConfigDevice.DeviceIDLength = data[32];
                    // Записываем номер как есть
                    ConfigDevice.DeviceID = new byte[ConfigDevice.DeviceIDLength];
                    for( int i=0;i< ConfigDevice.DeviceIDLength; i++)
                    {
                        // With a file shorter than 33 + length bytes, this read runs past the end
                        // of data.
                        ConfigDevice.DeviceID[i] = data[33 + i];
                    }
                }
            }
            else
            {
                // Сброшена структура конфигурации, номер стандартный
                ConfigDevice.DeviceID = Encoding.ASCII.GetBytes("XXXXXXXXXX");
                // Only this branch disables the ID box; a later file that carries the ID field
                // enables it again.
                DeviceID_value.Enabled = false;
            }

            // j counts only the sensors that get a tab, so TabOfSensor maps a slot to its tab
            // position among the sensor tabs (0 = first sensor tab); 0xFF marks a slot with no
            // tab.
            for (int i = 0, j = 0; i < 4; i++)
            {
                // Фомируем вкладки в соответствии с сенсорами
                switch(ConfigDevice.TypeOfSensor[i])
                {
                    // Combo index order must match the item list in the designer and the reverse
                    // table in WriteDeviceConfig_button. Index 0 ("- - -") is used for every
                    // unknown type.
                    case 0x50: sensorNum[i].SelectedIndex = 1; break;
                    case 0x51: sensorNum[i].SelectedIndex = 2; break;
                    case 0x52: sensorNum[i].SelectedIndex = 3; break;
                    case 0x53: sensorNum[i].SelectedIndex = 4; break;
                    case 0x70: sensorNum[i].SelectedIndex = 5; break;
                    case 0x71: sensorNum[i].SelectedIndex = 6; break;
                    case 0x72: sensorNum[i].SelectedIndex = 7; break;
                    case 0x73: sensorNum[i].SelectedIndex = 8; break;
                    case 0x90: sensorNum[i].SelectedIndex = 9; break;
                    case 0x91: sensorNum[i].SelectedIndex = 10; break;
                    case 0x92: sensorNum[i].SelectedIndex = 11; break;
                    default: sensorNum[i].SelectedIndex = 0; break;
                }
                // Убираем вкладки с пустыми сенсорами
                TabOfSensor[i] = 0xFF;
                // These ranges are exactly the types listed in the switch above; any other value,
                // including 0x30, means an empty slot.
                if ((ConfigDevice.TypeOfSensor[i] >= 0x50 && ConfigDevice.TypeOfSensor[i] <= 0x53) ||
                    (ConfigDevice.TypeOfSensor[i] >= 0x70 && ConfigDevice.TypeOfSensor[i] <= 0x73) ||
                    (ConfigDevice.TypeOfSensor[i] >= 0x90 && ConfigDevice.TypeOfSensor[i] <= 0x92))
                {
                    TabOfSensor[i] = (Byte)j++;
                    sensor[i].TypeID = (Byte)ConfigDevice.TypeOfSensor[i];
                    // Tabs are added in slot order, which keeps tab position equal to the j value
                    // stored in TabOfSensor.
                    tabControl1.TabPages.Add(sensorTab[i]);
                    sensorTab[i].Text = sensor[i].GetNameByID();
                }
            }
            // Board types 3–6 map to combo items "300"–"600". Any other value leaves the previous
            // selection, which is -1 after a reset.
            if (ConfigDevice.TypeOfSensorBoard >= 0x03 && ConfigDevice.TypeOfSensorBoard <= 0x06)
            {
                BoardType_comboBox.SelectedIndex = ConfigDevice.TypeOfSensorBoard - 3;
            }
            // NumericUpDown throws if the offset is above its Maximum.
            DisplayOffsetX_value.Value = ConfigDevice.DisplayOffsetX;
            DisplayOffsetY_value.Value = ConfigDevice.DisplayOffsetY;
            UsingDebugPins_checkBox.Checked = ConfigDevice.UsingDebugPinsFlag;
            UsingMaxValues_checkBox.Checked = ConfigDevice.UsingMaxValuesFlag;

            // The keep-switch checkbox reflects bit 0x10 of the thermal flag for a 0x92 sensor in
            // slot 0, or of the optical flag for an optical pair with 0x50/0x51 in slot 0 and 0x52
            // in slot 1. For other layouts it keeps its previous state.
            if (ConfigDevice.TypeOfSensor[0] == 0x92)
            {
                if ((ConfigDevice.ThermoSensorSwitchFlag & 0x10) == 0x10)
                {
                    SaveSensorType_checkBox.Checked = true;
                }
                else
                {
                    SaveSensorType_checkBox.Checked = false;
                }
            }
            else if ((ConfigDevice.TypeOfSensor[0] == 0x50 || ConfigDevice.TypeOfSensor[0] == 0x51) &&
                      ConfigDevice.TypeOfSensor[1] == 0x52)
            {
                if ((ConfigDevice.OpticSensorSwitchFlag & 0x10) == 0x10)
                {
                    SaveSensorType_checkBox.Checked = true;
                }
                else
                {
                    SaveSensorType_checkBox.Checked = false;
                }
            }

            // Отображаем настройки на вкладке сатуса
            DeviceID_value.Text = Encoding.ASCII.GetString(ConfigDevice.DeviceID);

            // The tab control is shown only after the tabs have been rebuilt for this config.
            tabControl1.Visible = true;
        }
        //------------------------------------------------------------------------------------------------
        // Произошло переключение вкладки на форме
        //------------------------------------------------------------------------------------------------
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 is the status tab; sensor tab n corresponds to TabOfSensor value n - 1.
            int i = tabControl1.SelectedIndex;

            // Проверяем, что выбранная вкладка не вкладка статуса
            if (tabControl1.SelectedIndex > 0)
                {
                // Делаем не пустым группу управления
                SensorSetting_groupBox.Visible = true;

                // Вкладка статуса стоит на первом месте, работа вкладок с сенсорами начинается со второго, корректируем номер вкладки до номера сенсорв.
                i = tabControl1.SelectedIndex  - 1;
                

                

                // И по массиву вкладок вычисляем какой именно сенсер стоит на этой вкладки, если он есть.
                for (int j = 0; j < 4; j++)
                {
                    // Searching all four slots finds the slot whose tab this is; slots without a
                    // tab hold 0xFF and never match.
                    if (i == TabOfSensor[j])
                    {
                        SelectedSensor = (Byte)j;
                    }
                }
            }
            else
            {
                // Делаем пустым группу управления
                SensorSetting_groupBox.Visible = false;
            }
        }
        //------------------------------------------------------------------------------------------------
        // Щелчёк на кнопках управления из группы управления сенсором
        //------------------------------------------------------------------------------------------------
        private void SettingButtons_click(object sender, EventArgs e)
        {
            // One handler serves all sensor buttons and dispatches on the control's Name, so
            // renaming a button in the designer silently breaks its case.
            Button but = (Button)sender;
            
            FP23_Sensor[] sensor = { fP23_Sensor1, fP23_Sensor2, fP23_Sensor3, fP23_Sensor4 };

            int parameter;

            switch (but.Name)
            {
                case "SettingMode_button":                  // Перевод сенсора в режим настройки
                    // Every command is a 512-byte sector written to the bank 1 address and
                    // starting with the 0xBB 0x75 header. Byte 2 is the command group (2 =
                    // per-sensor, 1 = general) and byte 3 the subcommand.
                    USB_TxData[0] = 0xBB;                       // Заголовок
                    USB_TxData[1] = 0x75;                       // Заголовок
                    USB_TxData[2] = 2;                          // Номер команды Требовать выполнить работу с сенсорами
                    // The subcommand toggles from the last polled state, so a click made before
                    // the next poll can send the wrong direction.
                    if (FP23_Bank2.SensorMeasurement[SelectedSensor].isSettingMode)
                    {
                        USB_TxData[3] = 2;                      // Выйти из режима настройки
                    }
                    else
                    {
                        USB_TxData[3] = 1;                      // Перейти в режим настройки
                    }
                    USB_TxData[4] = SelectedSensor;             // Выбранный сенсор
                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return;
                case "WriteVoltageNull_button":             // Отстрел нуля сенсора
                    USB_TxData[0] = 0xBB;                       // Заголовок
                    USB_TxData[1] = 0x75;                       // Заголовок
                    USB_TxData[2] = 2;                          // Номер команды Требовать выполнить работу с сенсорами
                    USB_TxData[3] = 17;                         // Отстрел нуля
                    USB_TxData[4] = SelectedSensor;             // Выбранный сенсор
                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return; 

                case "WriteVoltageConc_button":             // Отстрел концентрации (воды)
                    USB_TxData[0] = 0xBB;                       // Заголовок
                    USB_TxData[1] = 0x75;                       // Заголовок
                    USB_TxData[2] = 2;                          // Номер команды Требовать выполнить работу с сенсорами
                    USB_TxData[3] = 18;                         // Отстрел концентрации
                    USB_TxData[4] = SelectedSensor;             // Выбранный сенсор

                    // A negative value from the sensor control means invalid input, and the
                    // command is dropped without a message.
                    parameter = sensor[SelectedSensor].GetSettingParameter(0);
                    if (parameter < 0)
                    {
                        return;
                    }
                    
                    // The value is sent as four decimal digits, thousands first; for example 2345
                    // becomes bytes 2, 3, 4, 5. Values of 10000 and above do not fit in the
                    // thousands byte as a single digit.
                    USB_TxData[5] = (Byte)(parameter / 1000);
                    parameter -= (UInt16)(USB_TxData[5] * 1000);
                    
                    USB_TxData[6] = (Byte)(parameter / 100);
                    parameter -= (UInt16)(USB_TxData[6] * 100);
                    
                    USB_TxData[7] = (Byte)(parameter / 10);
                    parameter -= (UInt16)(USB_TxData[7] * 10);
                    
                    USB_TxData[8] = (Byte)(parameter);
                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return;

                case "WriteSettingData_button":             // Запись числовых пороговых значений
                    USB_TxData[0] = 0xBB;                       // Заголовок
                    USB_TxData[1] = 0x75;                       // Заголовок
                    USB_TxData[2] = 2;                          // Номер команды Требовать выполнить работу с сенсорами
                    USB_TxData[3] = 19;                         // Запись параметров настройки
                    USB_TxData[4] = SelectedSensor;             // Выбранный сенсор

                    // The bytes from 5 to 9 are fixed: the first three are always zero and byte 8
                    // is always 0x20.
                    USB_TxData[5] = 0x00;                       // пороги пропускаем, т.к. её запись запрещена
                    USB_TxData[6] = 0x00;                       // пороги пропускаем, т.к. её запись запрещена
                    USB_TxData[7] = 0x00;                       // пороги пропускаем, т.к. её запись запрещена
                    USB_TxData[8] = 0x20;
                    USB_TxData[9] = 0x00;

                    // Five parameters are written as little-endian 16-bit words from byte 10 to
                    // 19; for example 300 becomes 0x2C, 0x01.
                    for (int i = 0; i < 5; i++)
                    {
                        parameter = sensor[SelectedSensor].GetSettingParameter(i);
                        if (parameter < 0)
                        {
                            MessageBox.Show("Проверте правильность введенных данных!");
                            return;
                        }

                        USB_TxData[10 + i * 2] = (Byte)(parameter & 0xFF);
                        USB_TxData[11 + i * 2] = (Byte)((parameter >> 8) & 0xFF);
                    }

                    // Byte 20 carries the max-concentration choice as 1 or 0.
                    if (sensor[SelectedSensor].UseMaximalConc)
                    {
                        USB_TxData[20] = 0x01;
                    }
                    else
                    {
                        USB_TxData[20] = 0x00;
                    }

                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return;
                case "SaveCalibration_button":              // Сохранение настроек
                    USB_TxData[0] = 0xBB;                       // Заголовок
                    USB_TxData[1] = 0x75;                       // Заголовок
                    USB_TxData[2] = 2;                          // Номер команды Требовать выполнить работу с сенсорами
                    USB_TxData[3] = 20;                         // Сохранение настроек
                    USB_TxData[4] = SelectedSensor;             // Выбранный сенсор
                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return;
                case "SwitchSensorType_button":             // Переключение CH4/C3H8 на термокатализаторе
                    USB_TxData[0] = 0xBB;                       // Заголовок
                    USB_TxData[1] = 0x75;                       // Заголовок
                    USB_TxData[2] = 2;                          // Номер команды Требовать выполнить работу с сенсорами
                    USB_TxData[3] = 21;                         // Переключение метана на пропан
                    USB_TxData[4] = SelectedSensor;             // Выбранный сенсор
                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return;
            }


           
        }
        //------------------------------------------------------------------------------------------------
        // Щелчёк на кнопках управления из группы управления общими настройками
        //------------------------------------------------------------------------------------------------
        private void ConfigurationButtons_click(object sender, EventArgs e)
        {
            // Dispatches on the control's Name, like the sensor handler; button3, also wired here,
            // matches no case and does nothing.
            Button but = (Button)sender;

            // Текущее время самого компьютера
            DateTime now = DateTime.Now;

            // ДИалоговый обьект для запроса управляющих действий от пользователя
            DialogResult dialogResult;

            // Временные массивы для работ со страницами конфигурации
            Byte[] type_sensor = new Byte[4];
            StreamReader profile_stream;
            // lines holds 252 entries because the first line of a .cal file is skipped; up to 251
            // values follow it, as many as fit the 512-byte sector from byte 10.
            String[] lines = new String[252];
            int num_of_line = 0;
            Int16[] val = new Int16[256];

            FP23_Sensor[] sensor = { fP23_Sensor1, fP23_Sensor2, fP23_Sensor3, fP23_Sensor4 };
            ComboBox[] sensorNUM = { Sensor_1_comboBox, Sensor_2_comboBox, Sensor_3_comboBox, Sensor_4_comboBox };

            Byte[] id_memory = new Byte[31];

            int i, j;

            switch (but.Name)
            {
                // Group 1, subcommand 1 erases configuration and sensor settings on the device; it
                // is sent only after confirmation.
                case "EraseExternalFlash_button":           // Стирание памяти.

                    dialogResult = MessageBox.Show("Все настройки датчиков\nи конфигурация будут удалены!\nПродолжить?", "Стирание памяти", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Yes)
                    {
                        USB_TxData[0] = 0xBB;                       // Заголовок
                        USB_TxData[1] = 0x75;                       // Заголовок
                        USB_TxData[2] = 0x01;                       // Номер команды Требовать выполнить работу с сенсорами
                        USB_TxData[3] = 0x01;                       // Очистка EEPROM памяти

                        USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    }
                    return;
                case "WriteDeviceConfig_button":            // Запись конфигурации на устройство.

                    dialogResult = MessageBox.Show("После записи конфигурации\nустройство будет выключено.\nПродолжить?", "Конфигурация", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {

                        // Вычитываем значения с вкладки для сенсоров
                        for (i = 0; i < 4; i++)
                        {
                            // Reverse of the type-to-index table in SetFormDesignAccordingConfig;
                            // 0x30 is written for an empty or unknown slot.
                            switch (sensorNUM[i].SelectedIndex)
                            {
                                case 0: type_sensor[i] = 0x30; break;
                                case 1: type_sensor[i] = 0x50; break;
                                case 2: type_sensor[i] = 0x51; break;
                                case 3: type_sensor[i] = 0x52; break;
                                case 4: type_sensor[i] = 0x53; break;
                                case 5: type_sensor[i] = 0x70; break;
                                case 6: type_sensor[i] = 0x71; break;
                                case 7: type_sensor[i] = 0x72; break;
                                case 8: type_sensor[i] = 0x73; break;
                                case 9: type_sensor[i] = 0x90; break;
                                case 10: type_sensor[i] = 0x91; break;
                                case 11: type_sensor[i] = 0x92; break;
                                default: type_sensor[i] = 0x30; break;
                            }
                        }

                        //  Предложим записать параметры калибровки для данного типа сенсора по умолчанию
                        dialogResult = MessageBox.Show("Записать настройки калибровки\nдля всех выбранных датчиков\nпо умолчанию?", "Настройки датчиков", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes){
                            for ( i =0; i< 4; i++){
                                // Profiles are loaded only for occupied slots, from
                                // SensorFiles\<type in decimal>.cal under the current directory;
                                // for example type 0x92 reads "146.cal".
                                if (type_sensor[i] != 0x30){
                                    // Открываем нужный профиль калибровки, без него запись прерываем
                                    try
                                    {
                                        profile_stream = new StreamReader(System.Environment.CurrentDirectory + "\\SensorFiles\\" + type_sensor[i].ToString() + ".cal");
                                    }
                                    catch (IOException ex)
                                    {
                                        MessageBox.Show("Не удалось открыть профиль калибровки!\n" + ex.Message);
                                        return;
                                    }

                                    // Читаем профиль калибровки
                                    num_of_line = 0;
                                    // Reading stops at end of file or after 252 lines, whichever
                                    // comes first.
                                    while (num_of_line < lines.Length && (lines[num_of_line] = profile_stream.ReadLine()) != null) { num_of_line++; }
                                    profile_stream.Close();

                                    for (j = 0; j < num_of_line - 1; j++)
                                    {
                                        // The first line of the profile is skipped; each later
                                        // line must parse as Int16 or Parse throws.
                                        val[j] = Int16.Parse(lines[j + 1]);
                                    }

                                    // Сформируем пакет для передачи в модуль
                                    USB_TxData[0] = 0xBB;
                                    USB_TxData[1] = 0x75;
                                    USB_TxData[2] = 0x01;                       // Номер команды Требовать выполнить работу с сенсорами
                                    USB_TxData[3] = 0x07;                       // Записать в калибровочную таблицу нужного датчика новые значения

                                    USB_TxData[4] = (Byte)(i);                   // Записать в нужный датчик...
                                    USB_TxData[5] = 0x00;                        // Смещение записи нулевое

                                    USB_TxData[6] = 0x00;
                                    USB_TxData[7] = 0x00;

                                    // Length is in bytes, two per value; for example 40 data lines
                                    // give 80 bytes (0x50, 0x00). Data starts at byte 10, so at
                                    // most 251 values fit in the 512-byte sector.
                                    UInt16 len = (UInt16)((num_of_line - 1) * 2);
                                    USB_TxData[8] = (Byte)(len & 0xFF);         // Длина записываемых данных
                                    USB_TxData[9] = (Byte)((len >> 8) & 0xFF);

                                    for (j =0; j< len; j+=2){
                                        USB_TxData[10+j] = (Byte)(val[j>>1] & 0xFF);
                                        USB_TxData[11 + j] = (Byte)((val[j >> 1] >> 8) & 0xFF);
                                    }
                                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                                    // The pause spaces consecutive calibration writes.
                                    Thread.Sleep(500);
                                }
                            }
                        }
                        
                        USB_TxData[0] = 0xBB;                   // Заголовок
                        USB_TxData[1] = 0x75;                   // Заголовок
                        USB_TxData[2] = 0x01;                   // Номер команды Требовать выполнить работу с сенсорами
                        USB_TxData[3] = 0x02;                   // Записать в внешний конфигурационный файл новые данные

                        // Записываем типы сенсоров
                        for (i = 0; i < 4; i++)
                        {
                            // Bytes 4–7 hold sensor types by slot; the switch-mode test below
                            // reads them back from this buffer.
                            USB_TxData[4 + i] = type_sensor[i];
                        }

                        // Записываем тип и подтип платы
                        switch (BoardType_comboBox.SelectedIndex)
                        {
                            case 0: USB_TxData[8] = 0x03;  break;
                            case 1: USB_TxData[8] = 0x04;  break;
                            case 2: USB_TxData[8] = 0x05;  break;
                            case 3: USB_TxData[8] = 0x06;  break;
                            // An unselected board type is written as 0x03, the "300" item.
                            default: USB_TxData[8] = 0x03;  break;
                        }

                        // Пока подтип не выбран в списке, записываем прочитанный из конфигурации
                        USB_TxData[9] = (Byte)(BoardSubType_comboBox.SelectedIndex < 0 ? ConfigDevice.SubTypeOfSensorBoard : BoardSubType_comboBox.SelectedIndex);

                        // Записываем смещения по Х и Y
                        USB_TxData[10] = (Byte)DisplayOffsetX_value.Value;
                        USB_TxData[11] = (Byte)DisplayOffsetY_value.Value;

                        // Записываем отладочный режим экрана
                        if (UsingDebugPins_checkBox.Checked)
                        {
                            USB_TxData[12] = 0x01;
                        }
                        else
                        {
                            USB_TxData[12] = 0x00;
                        }

                        // Записываем режим сохранения максимумов
                        if (UsingMaxValues_checkBox.Checked)
                        {
                            USB_TxData[14] = 0x01;
                        }
                        else
                        {
                            USB_TxData[14] = 0x00;
                        }
                        // Both switch-flag bytes are cleared first, so for layouts without a
                        // switchable sensor the flags are written as zero.
                        USB_TxData[13] = 0x00;
                        USB_TxData[15] = 0x00;

                        // Записываем Режим смены сенсоров
                        if (((USB_TxData[4] == 0x50 || USB_TxData[4] == 0x51) && USB_TxData[5] == 0x52))
                        {
                            USB_TxData[13] = 0x80;
                            USB_TxData[15] = 0x00;
                            if (SaveSensorType_checkBox.Checked)  {
                                USB_TxData[13] |= 0x10; 
                            }
                        }
                        else if (USB_TxData[4] == 0x92)
                        {
                            USB_TxData[13] = 0x00;
                            USB_TxData[15] = 0x80;
                            if (SaveSensorType_checkBox.Checked)
                            {
                                USB_TxData[15] |= 0x10;
                            }
                        }

                        // Записываем учетный номер прибора
                        id_memory = Encoding.ASCII.GetBytes(DeviceID_value.Text);
                        // Конфигурация хранит номер не длиннее 31 символа
                        USB_TxData[16] = (Byte)Math.Min(id_memory.Length, 31);
                        for (i = 0; i < USB_TxData[16]; i++)
                        {
                            USB_TxData[17 + i] = id_memory[i];
                        }
                        USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    }

                    return;
                case "SyncTimeAndDate_button":              // Синхронизация указанного времени на устройстве с показанием ПК.

                    USB_TxData[0] = 0xBB;                   // Заголовок
                    USB_TxData[1] = 0x75;                   // Заголовок
                    USB_TxData[2] = 0x01;                   // Номер команды Требовать выполнить работу с сенсорами
                    USB_TxData[3] = 0x03;                   // Установка времени и даты
                                                            // Время
                    USB_TxData[4] = (Byte)now.Hour;         // Часы
                    USB_TxData[5] = (Byte)now.Minute;       // Минуты
                    USB_TxData[6] = (Byte)now.Second;       // Секунды
                    USB_TxData[7] = 0x00;
                                                            // Дата
                    USB_TxData[8] = (Byte)now.Day;          // День
                    USB_TxData[9] = (Byte)now.Month;        // Месяц
                    // The year is sent as an offset from 2000; for example 2031 becomes 31.
                    USB_TxData[10] = (Byte)(now.Year - 2000);// Год

                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return;
                case "WriteDefaultCalibration_button":      // Запись профиля калибровки сенсора по умолчанию.

                    // Вычитываем значения с вкладки для сенсоров
                    for (i = 0; i < 4; i++)
                    {
                        switch (sensorNUM[i].SelectedIndex)
                        {
                            case 0: type_sensor[i] = 0x30; break;
                            case 1: type_sensor[i] = 0x50; break;
                            case 2: type_sensor[i] = 0x51; break;
                            case 3: type_sensor[i] = 0x52; break;
                            case 4: type_sensor[i] = 0x53; break;
                            case 5: type_sensor[i] = 0x70; break;
                            case 6: type_sensor[i] = 0x71; break;
                            case 7: type_sensor[i] = 0x72; break;
                            case 8: type_sensor[i] = 0x73; break;
                            case 9: type_sensor[i] = 0x90; break;
                            case 10: type_sensor[i] = 0x91; break;
                            case 11: type_sensor[i] = 0x92; break;
                            default: type_sensor[i] = 0x30; break;
                        }
                    }

                    //  Предложим записать параметры калибровки для данного типа сенсора по умолчанию
                    dialogResult = MessageBox.Show("Параметры настройки датчика\nбудут сброшены до заводских.\nПродолжить?", "Конфигурация", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Открываем нужный профиль калибровки
                        try
                        {
                            profile_stream = new StreamReader(System.Environment.CurrentDirectory + "\\SensorFiles\\" + type_sensor[SelectedSensor].ToString() + ".cal");
                        }
                        catch (IOException ex)
                        {
                            MessageBox.Show("Не удалось открыть профиль калибровки!\n" + ex.Message);
                            return;
                        }

                        // Читаем профиль калибровки
                        num_of_line = 0;
                        while (num_of_line < lines.Length && (lines[num_of_line] = profile_stream.ReadLine()) != null) { num_of_line++; }
                        profile_stream.Close();

                        for (j = 0; j < num_of_line - 1; j++)
                        {
                            val[j] = Int16.Parse(lines[j + 1]);
                        }

                        // Сформируем пакет для передачи в модуль
                        USB_TxData[0] = 0xBB;
                        USB_TxData[1] = 0x75;
                        USB_TxData[2] = 0x01;                       // Номер команды Требовать выполнить работу с сенсорами
                        USB_TxData[3] = 0x07;                       // Записать в калибровочную таблицу нужного датчика новые значения

                        // The target is the selected slot; SelectedSensor must not be 0xFF here.
                        USB_TxData[4] = SelectedSensor;             // Записать в нужный датчик...
                        USB_TxData[5] = 0x00;                       // Смещение записи нулевое

                        USB_TxData[6] = 0x00;
                        USB_TxData[7] = 0x00;

                        UInt16 len = (UInt16)((num_of_line - 1) * 2);
                        USB_TxData[8] = (Byte)(len & 0xFF);         // Длина записываемых данных
                        USB_TxData[9] = (Byte)((len >> 8) & 0xFF);

                        for (j = 0; j < len; j += 2)
                        {
                            USB_TxData[10 + j] = (Byte)(val[j >> 1] & 0xFF);
                            USB_TxData[11 + j] = (Byte)((val[j >> 1] >> 8) & 0xFF);
                        }

                        USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    }
                    return;
                case "TestSoundAndLEDs_button":             // Тестирование светового и звукового индикатора
                    

                    USB_TxData[0] = 0xBB;           // Заголовок
                    USB_TxData[1] = 0x75;           // Заголовок
                    USB_TxData[2] = 0x01;           // Номер команды Требовать выполнить работу с сенсорами
                    USB_TxData[3] = 0x04;           // Тест световой и звукового оповещения

                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return;
                case "ChangeStateSound_button":             // Включить/выключить сигнализацию
                    USB_TxData[0] = 0xBB;           // Заголовок
                    USB_TxData[1] = 0x75;           // Заголовок
                    USB_TxData[2] = 0x01;           // Номер команды Требовать выполнить работу с сенсорами
                    USB_TxData[3] = 0x08;           // Вкл/выкл сигнализации
                    // Byte 4 is 0x00 when the alarm currently reports state 0 and 0xFF otherwise,
                    // so the device receives the current state rather than the target state.
                    if(FP23_Bank1.SoundState == 0)
                    {
                        USB_TxData[4] = 0x00;
                    }
                    else
                    {
                        USB_TxData[4] = 0xFF;
                    }

                    USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    return;
                case "SetDefaultSettings_button":           // Конфигурация по умолчанию.

                    // Вычитываем значения с вкладки для сенсоров
                    for (int x = 0; x < 4; x++)
                    {
                        switch (sensorNUM[x].SelectedIndex)
                        {
                            case 0: type_sensor[x] = 0x30; break;
                            case 1: type_sensor[x] = 0x50; break;
                            case 2: type_sensor[x] = 0x51; break;
                            case 3: type_sensor[x] = 0x52; break;
                            case 4: type_sensor[x] = 0x53; break;
                            case 5: type_sensor[x] = 0x70; break;
                            case 6: type_sensor[x] = 0x71; break;
                            case 7: type_sensor[x] = 0x72; break;
                            case 8: type_sensor[x] = 0x73; break;
                            case 9: type_sensor[x] = 0x90; break;
                            case 10: type_sensor[x] = 0x91; break;
                            case 11: type_sensor[x] = 0x92; break;
                            default: type_sensor[x] = 0x30; break;
                        }
                    }

                    // Читаем профиль калибровки нужного сенсора
                    try
                    {
                        profile_stream = new StreamReader(System.Environment.CurrentDirectory + "\\SensorFiles\\" + type_sensor[SelectedSensor].ToString() + ".cal");
                    }
                    catch (IOException ex)
                    {
                        MessageBox.Show("Не удалось открыть профиль калибровки!\n" + ex.Message);
                        return;
                    }

                    // Читаем профиль калибровки
                    num_of_line = 0;
                    while (num_of_line < lines.Length && (lines[num_of_line] = profile_stream.ReadLine()) != null) { num_of_line++; }
                    profile_stream.Close();

                    for (j = 0; j < num_of_line - 1; j++)
                    {
                        val[j] = Int16.Parse(lines[j + 1]);
                    }

                    // This only fills the sensor control's fields from the profile; nothing is
                    // sent to the device until the parameters are written.
                    sensor[SelectedSensor].SetSettingParameters(val);
                    return;

                case "ReadStorageDataToFile_button":        // Чтение файла из памяти и сохранение его как есть

                    // Отключаем таймер обмена и закрываем устройство
                    Exchange_timer.Stop();
                    USBMSDevice.CloseUSBMSDevice();

                    // Открываем файл для чтения данных; без него подключаемся обратно
                    FileStream filein;
                    try
                    {
                        filein = new FileStream(devicePath + "\\DATA.TXT", FileMode.Open, FileAccess.Read);
                    }
                    catch (IOException ex)
                    {
                        MessageBox.Show("Не удалось открыть файл модуля накопления!\n" + ex.Message);
                        ReadDeviceConfiguration(devicePath);
                        return;
                    }

                    // Маскируем всю неуместную информацию с формы и перетаскиваем счетчик прогресса чтения в видимую область
                    SetDefaultFormDesign();
                    // The progress bar is moved up into the reset form while copying and moved
                    // back below the visible area afterwards.
                    ReadStorageData_progress.Location = new System.Drawing.Point(5, 45);
                    ReadStorageData_progress.Visible = true;

                    this.Text = "FP23 Tools (ver. 3.0) - Чтение файла модуля накопления";
                    // Hiding the control box keeps the window from being closed during the copy.
                    this.ControlBox = false;
                    

                    // Проинициализируем счетчик и получим размер файла данных
                    ReadStorageData_progress.Maximum = (int)filein.Length;
                    ReadStorageData_progress.Value = 0;
                    
                    // Запускаем обьект требующий возможность сохранить в файл
                    SaveFileDialog SaveFileTxtDialog = new SaveFileDialog();
                    SaveFileTxtDialog.DefaultExt = ".txt";
                    SaveFileTxtDialog.Filter = "Text files(*.txt)|*.txt|All files(*.*)|*.*";
                    SaveFileTxtDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\StorageFile\\";

                    if (SaveFileTxtDialog.ShowDialog() == DialogResult.Cancel)
                    {
                        // Закрываем входной файл
                        filein.Close();

                        // Убираем счетчик чтения, возвращаем всю форму обратно
                        ReadStorageData_progress.Location = new System.Drawing.Point(5, 600);
                        ReadStorageData_progress.Visible = false;
                        this.Text = "FP23 Tools (ver. 3.0)";
                        this.ControlBox = true;

                        // A cancelled save still reconnects, because the device was closed above.
                        ReadDeviceConfiguration(devicePath);
                        return;
                    }

                    int readedBytes = 0;
                    int thisDataBlockSize = 0;
                    

                    try
                    {
                        // Создаем выходной файл, он закрывается и при ошибке
                        using (FileStream fileout = new FileStream(SaveFileTxtDialog.FileName, FileMode.Create, FileAccess.Write))
                        {
                            // Вычитываем данные блоками до тех пор, пока не получим пустой
                            do
                            {
                                readedBytes += thisDataBlockSize;
                                thisDataBlockSize = filein.Read(fileStorage, 0, 512);
                                fileout.Write(fileStorage, 0, thisDataBlockSize);

                                // The sum of block sizes equals the file length, so the bar stays within
                                // the Maximum set above.
                                ReadStorageData_progress.Value += thisDataBlockSize;
                                this.Text = "FP23 Tools (ver. 3.0) - Чтение файла модуля накопления: " + readedBytes.ToString() + "/" + filein.Length.ToString();
                            }
                            while (thisDataBlockSize != 0);
                        }
                    }
                    catch (IOException ex)
                    {
                        // Копирование прервано: сообщаем и возвращаем форму обратно
                        MessageBox.Show("Ошибка чтения файла модуля накопления!\n" + ex.Message);
                    }

                    // Закрываем входной файл
                    filein.Close();

                    // Убираем счетчик чтения, возвращаем всю форму обратно
                    ReadDeviceConfiguration(devicePath);
                    ReadStorageData_progress.Location = new System.Drawing.Point(5, 600);
                    ReadStorageData_progress.Visible = false;
                    this.Text = "FP23 Tools (ver. 3.0)";
                    this.ControlBox = true;

                    return;
                case "EraseStorageData_button":             // Стирание памяти накоплений.

                    dialogResult = MessageBox.Show("Все сохраненные данные\nбудут удалены!\nПродолжить?", "Память накоплений", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        USB_TxData[0] = 0xBB;                       // Заголовок
                        USB_TxData[1] = 0x75;                       // Заголовок
                        USB_TxData[2] = 0x01;                       // Номер команды Требовать выполнить работу с сенсорами
                        USB_TxData[3] = 0x09;                       // Очистка блоков памяти

                        USBMSDevice.WriteUSBMSDeviceSector(ConfigDevice.AddressBank1, USB_TxData);
                    }
                    return;


            }
        }
        //------------------------------------------------------------------------------------------------
        //  Обработка события "Показать флаги оптического датчика"
        //------------------------------------------------------------------------------------------------
        private void ShowHideOpticFlags_button_Click(object sender, EventArgs e)
        {
            if (!OpticSensorFlags)
            {
                OpticSensorFlags = true;
            }
            else
            {
                OpticSensorFlags = false;
            }
        }
        //------------------------------------------------------------------------------------------------
        // Отображение флагов состояния оптического сенсора
        //------------------------------------------------------------------------------------------------
        private void ShowOpticSensorStatus()
        {
            UInt32 status = 0;

            ListView opticStatus;

            opticStatus = OpticSensorFlags1_listView;

            // Which optic sensor's status is shown depends on the board type. On board 3, slot 0
            // shows optic entry 1 and any other selection shows entry 0; boards 4 and 5 always
            // show entry 1; other boards show status 0.
            switch (ConfigDevice.TypeOfSensorBoard)
            {
                case 3:
                    if (SelectedSensor == 0)
                    {
                       status = FP23_Bank2.OpticSensor[1].StatusFlag;
                    }
                    else
                    {
                       status = FP23_Bank2.OpticSensor[0].StatusFlag;
                    }
                   
                    break;
                case 4:
                    status = FP23_Bank2.OpticSensor[1].StatusFlag;
                    break;
                case 5:
                    status = FP23_Bank2.OpticSensor[1].StatusFlag;
                    break;
                default:
                    status = 0;
                    break;
            }

            // Each list row is lit only when the status equals its code exactly, so combined
            // values such as the "1XX" row are never highlighted. Row order must match the item
            // order in the designer.
            if (status == 0)
            {
                opticStatus.Items[0].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[0].BackColor = System.Drawing.Color.White;
            }

            if (status == 10)
            {
                opticStatus.Items[1].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[1].BackColor = System.Drawing.Color.White;
            }

            if (status == 11)
            {
                opticStatus.Items[2].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[2].BackColor = System.Drawing.Color.White;
            }

            if (status == 50)
            {
                opticStatus.Items[3].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[3].BackColor = System.Drawing.Color.White;
            }

            if (status == 30)
            {
                opticStatus.Items[4].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[4].BackColor = System.Drawing.Color.White;
            }

            if (status == 20)
            {
                opticStatus.Items[5].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[5].BackColor = System.Drawing.Color.White;
            }

            if (status == 21)
            {
                opticStatus.Items[6].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[6].BackColor = System.Drawing.Color.White;
            }

            if (status == 22)
            {
                opticStatus.Items[7].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[7].BackColor = System.Drawing.Color.White;
            }

            if (status == 24)
            {
                opticStatus.Items[8].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[8].BackColor = System.Drawing.Color.White;
            }

            if (status == 31)
            {
                opticStatus.Items[9].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[9].BackColor = System.Drawing.Color.White;
            }

            if (status == 40)
            {
                opticStatus.Items[10].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[10].BackColor = System.Drawing.Color.White;
            }

            if (status == 90)
            {
                opticStatus.Items[11].BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                opticStatus.Items[11].BackColor = System.Drawing.Color.White;
            }
        }

        //------------------------------------------------------------------------------------------------
        // ВЫБРАН ПУНКТ "РЕДАКТИРОВАТЬ СТАНДАРТНЫЙ ФАЙЛ КАЛИБРОВКИ"
        //------------------------------------------------------------------------------------------------
        private void EditDefaultFile_menuItem_Click(object sender, EventArgs e)
        {
            Form2 Sensor_setting_form = new Form2();
            Sensor_setting_form.Show();
        }
    }// Form1   \\___ END OF CLASS
}// namespace\\_____ END OF NAMESPACE

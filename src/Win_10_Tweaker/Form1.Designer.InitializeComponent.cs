/*
 * Creates Form1's controls, sets their layout and wires click handlers, then continues setup
 * through InitializeComponentPart2 to Part5.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Win_10_Tweaker {
    public partial class Form1:BaseForm {

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            checkAll2 = new LinkLabel();
            ContextMenu1 = new CheckBox();
            ContextMenu5 = new CheckBox();
            ContextMenu3 = new CheckBox();
            ContextMenu4 = new CheckBox();
            ContextMenu12 = new CheckBox();
            ContextMenu6 = new CheckBox();
            ContextMenu9 = new CheckBox();
            ContextMenu10 = new CheckBox();
            ContextMenu15 = new CheckBox();
            ContextMenu16 = new CheckBox();
            ContextMenu11 = new CheckBox();
            ContextMenu17 = new CheckBox();
            ContextMenu2 = new CheckBox();
            Shift7 = new CheckBox();
            Shift6 = new CheckBox();
            Shift3 = new CheckBox();
            MainPanel2 = new Panel();
            linkmenu5 = new LinkLabel();
            panelmenu5 =
            new MenuGroupPanel();
            Check57 = new CheckBox();
            Check56 = new CheckBox();
            Check55 = new CheckBox();
            Check52 = new CheckBox();
            Check53 = new CheckBox();
            Check54 = new CheckBox();
            Check51 = new CheckBox();
            RestoreContextMenu17 = new Button();
            panelmenu4 =
            new MenuGroupPanel();
            Check45 = new CheckBox();
            Check42 = new CheckBox();
            Check43 = new CheckBox();
            Check44 = new CheckBox();
            Check41 = new CheckBox();
            RestoreContextMenu16 = new Button();
            panelmenu3 =
            new MenuGroupPanel();
            Check38 = new CheckBox();
            Check37 = new CheckBox();
            Check36 = new CheckBox();
            Check35 = new CheckBox();
            Check32 = new CheckBox();
            Check33 = new CheckBox();
            Check34 = new CheckBox();
            Check31 = new CheckBox();
            RestoreContextMenu15 = new Button();
            panelmenu2 =
            new MenuGroupPanel();
            Check22 = new CheckBox();
            Check23 = new CheckBox();
            Check21 = new CheckBox();
            RestoreContextMenu14 = new Button();
            panelmenu1 =
            new MenuGroupPanel();
            Check1 = new CheckBox();
            Check2 = new CheckBox();
            Check3 = new CheckBox();
            Check4 = new CheckBox();
            Check5 = new CheckBox();
            Check6 = new CheckBox();
            Check7 = new CheckBox();
            Check8 = new CheckBox();
            Check9 = new CheckBox();
            RestoreContextMenu13 = new Button();
            linkmenu4 = new LinkLabel();
            RestoreContextMenu12 = new Button();
            linkmenu2 = new LinkLabel();
            RestoreContextMenu11 = new Button();
            linkmenu3 = new LinkLabel();
            RestoreContextMenu10 = new Button();
            linkmenu1 = new LinkLabel();
            RestoreContextMenu9 = new Button();
            RestoreContextMenu8 = new Button();
            Shift1 = new CheckBox();
            RestoreContextMenu7 = new Button();
            RestoreContextMenu6 = new Button();
            RestoreContextMenu5 = new Button();
            RestoreContextMenu4 = new Button();
            RestoreContextMenu3 = new Button();
            Shift2 = new CheckBox();
            RestoreContextMenu2 = new Button();
            RestoreContextMenu1 = new Button();
            Shift4 = new CheckBox();
            ContextMenu7 = new CheckBox();
            Shift5 = new CheckBox();
            ContextMenu8 = new CheckBox();
            Shift8 = new CheckBox();
            ContextMenu13 = new CheckBox();
            ContextMenu14 = new CheckBox();
            MainPanel3 = new Panel();
            panelmenu7 =
            new MenuGroupPanel();
            Check80 = new CheckBox();
            Check79 = new CheckBox();
            Check78 = new CheckBox();
            Check77 = new CheckBox();
            Check76 = new CheckBox();
            Check75 = new CheckBox();
            Check74 = new CheckBox();
            Check73 = new CheckBox();
            Check72 = new CheckBox();
            Check71 = new CheckBox();
            panelmenu6 =
            new MenuGroupPanel();
            Check66 = new CheckBox();
            Check65 = new CheckBox();
            Check64 = new CheckBox();
            Check63 = new CheckBox();
            Check62 = new CheckBox();
            Check61 = new CheckBox();
            linkmenu6 = new LinkLabel();
            checkAll3 = new LinkLabel();
            RestoreInterface17 = new Button();
            RestoreInterface16 = new Button();
            RestoreInterface15 = new Button();
            Interface1 = new CheckBox();
            RestoreInterface14 = new Button();
            Interface2 = new CheckBox();
            RestoreInterface13 = new Button();
            Interface3 = new CheckBox();
            RestoreInterface12 = new Button();
            Interface4 = new CheckBox();
            RestoreInterface11 = new Button();
            InterfaceFolder = new CheckBox();
            RestoreInterface10 = new Button();
            Interface5 = new CheckBox();
            RestoreInterface9 = new Button();
            Interface6 = new CheckBox();
            RestoreInterface8 = new Button();
            Interface7 = new CheckBox();
            RestoreInterface7 = new Button();
            Interface8 = new CheckBox();
            RestoreInterface6 = new Button();
            Interface9 = new CheckBox();
            RestoreInterface5 = new Button();
            Interface10 = new CheckBox();
            RestoreInterface4 = new Button();
            Interface11 = new CheckBox();
            RestoreInterface3 = new Button();
            linkmenu7 = new LinkLabel();
            RestoreInterface2 = new Button();
            Interface12 = new CheckBox();
            RestoreInterface1 = new Button();
            Interface13 = new CheckBox();
            Interface14 = new CheckBox();
            Interface15 = new CheckBox();
            Interface16 = new CheckBox();
            Interface17 = new CheckBox();
            System14 = new CheckBox();
            System15 = new CheckBox();
            MainPanel4 = new Panel();
            RestoreSystem17 = new Button();
            System1 = new CheckBox();
            RestoreSystem16 = new Button();
            System2 = new CheckBox();
            RestoreSystem15 = new Button();
            System3 = new CheckBox();
            RestoreSystem14 = new Button();
            System4 = new CheckBox();
            RestoreSystem13 = new Button();
            System5 = new CheckBox();
            RestoreSystem12 = new Button();
            System6 = new CheckBox();
            RestoreSystem11 = new Button();
            System7 = new CheckBox();
            RestoreSystem10 = new Button();
            System8 = new CheckBox();
            RestoreSystem9 = new Button();
            System9 = new CheckBox();
            RestoreSystem8 = new Button();
            AntiZapret = new CheckBox();
            RestoreSystem7 = new Button();
            System10 = new CheckBox();
            RestoreSystem6 = new Button();
            System11 = new CheckBox();
            RestoreSystem5 = new Button();
            System12 = new CheckBox();
            RestoreSystem4 = new Button();
            System13 = new CheckBox();
            RestoreSystem3 = new Button();
            RestoreSystem2 = new Button();
            RestoreSystem1 = new Button();
            System16 = new CheckBox();
            System17 = new CheckBox();
            checkAll4 = new LinkLabel();
            ApplyButton = new Label();
            tooltip = new ToolTip(components);
            AddToApply = new PictureBox();
            MinimizeIcon = new Button();
            PlayIcon = new Button();
            MainPanel1 = new Panel();
            RestoreConfidentiality17 = new Button();
            RestoreConfidentiality16 = new Button();
            RestoreConfidentiality15 = new Button();
            RestoreConfidentiality14 = new Button();
            RestoreConfidentiality13 = new Button();
            RestoreConfidentiality12 = new Button();
            RestoreConfidentiality11 = new Button();
            RestoreConfidentiality10 = new Button();
            RestoreConfidentiality9 = new Button();
            RestoreConfidentiality8 = new Button();
            RestoreConfidentiality7 = new Button();
            RestoreConfidentiality6 = new Button();
            RestoreConfidentiality5 = new Button();
            RestoreConfidentiality4 = new Button();
            RestoreConfidentiality3 = new Button();
            RestoreConfidentiality2 = new Button();
            RestoreConfidentiality1 = new Button();
            Confidentiality1 = new CheckBox();
            Confidentiality2 = new CheckBox();
            Confidentiality3 = new CheckBox();
            Confidentiality4 = new CheckBox();
            Confidentiality5 = new CheckBox();
            Confidentiality6 = new CheckBox();
            Confidentiality7 = new CheckBox();
            Confidentiality8 = new CheckBox();
            Confidentiality9 = new CheckBox();
            Confidentiality10 = new CheckBox();
            Confidentiality11 = new CheckBox();
            Confidentiality12 = new CheckBox();
            Confidentiality13 = new CheckBox();
            Confidentiality14 = new CheckBox();
            Confidentiality15 = new CheckBox();
            Confidentiality16 = new CheckBox();
            Confidentiality17 = new CheckBox();
            checkAll1 = new LinkLabel();
            MainPanel6 = new Panel();
            CleanerLog = new LinkLabel();
            checkBoxCleaner1 = new CheckBox();
            checkBoxCleaner2 = new CheckBox();
            checkBoxCleaner3 = new CheckBox();
            checkBoxCleaner4 = new CheckBox();
            checkBoxCleaner5 = new CheckBox();
            checkBoxCleaner6 = new CheckBox();
            checkBoxCleaner7 = new CheckBox();
            checkBoxCleaner8 = new CheckBox();
            checkBoxCleaner9 = new CheckBox();
            checkBoxCleaner10 = new CheckBox();
            checkBoxCleaner11 = new CheckBox();
            checkBoxCleaner12 = new CheckBox();
            checkBoxCleaner13 = new CheckBox();
            checkBoxCleaner14 = new CheckBox();
            checkBoxCleaner15 = new CheckBox();
            checkBoxCleaner16 = new CheckBox();
            checkBoxCleaner17 = new CheckBox();
            checkBoxCleaner18 = new CheckBox();
            checkAll5 = new LinkLabel();
            MainPanel7 = new Panel();
            Feedback_del = new Button();
            Feedback_ = new Button();
            OfficeHub_del = new Button();
            OfficeHub_ = new Button();
            Photos_del = new Button();
            Photos_ = new Button();
            Getstarted_del = new Button();
            Getstarted_ = new Button();
            Skype_del = new Button();
            Skype_ = new Button();
            Communications_del = new Button();
            Communications_ = new Button();
            GetHelp_del = new Button();
            GetHelp_ = new Button();
            BingWeather_del = new Button();
            BingWeather_ = new Button();
            Sketch_del = new Button();
            Sketch_ = new Button();
            ZuneMusic_del = new Button();
            ZuneMusic_ = new Button();
            People_del = new Button();
            People_ = new Button();
            ZuneVideo_del = new Button();
            ZuneVideo_ = new Button();
            WindowsMaps_del = new Button();
            WindowsMaps_ = new Button();
            WindowsCamera_del = new Button();
            WindowsCamera_ = new Button();
            Recorder_del = new Button();
            Recorder_ = new Button();
            WindowsAlarms_del = new Button();
            WindowsAlarms_ = new Button();
            Xbox_del = new Button();
            Xbox_ = new Button();
            StickyNotes_del = new Button();
            StickyNotes_ = new Button();
            MixedReality_del = new Button();
            MixedReality_ = new Button();
            Paint_del = new Button();
            Paint_ = new Button();
            OneNote_del = new Button();
            OneNote_ = new Button();
            Solitaire_del = new Button();
            Solitaire_ = new Button();
            Viewer_del = new Button();
            Viewer_ = new Button();
            WindowsStore_del = new Button();
            WindowsStore_ = new Button();
            Feedback_text = new Label();
            OfficeHub_text = new Label();
            Photos_text = new Label();
            Getstarted_text = new Label();
            Skype_text = new Label();
            Communications_text = new Label();
            GetHelp_text = new Label();
            BingWeather_text = new Label();
            Sketch_text = new Label();
            ZuneMusic_text = new Label();
            People_text = new Label();
            ZuneVideo_text = new Label();
            WindowsMaps_text = new Label();
            WindowsCamera_text = new Label();
            Recorder_text = new Label();
            WindowsAlarms_text = new Label();
            Xbox_text = new Label();
            StickyNotes_text = new Label();
            MixedReality_text = new Label();
            Paint_text = new Label();
            OneNote_text = new Label();
            Solitaire_text = new Label();
            Viewer_text = new Label();
            WindowsStore_text = new Label();
            MainPanel5Serv1 = new Panel();
            Serv16 = new Label();
            Serv15 = new Label();
            Serv14 = new Label();
            Serv13 = new Label();
            Serv12 = new Label();
            Serv11 = new Label();
            Serv10 = new Label();
            Serv9 = new Label();
            Serv8 = new Label();
            Serv7 = new Label();
            Serv6 = new Label();
            Serv5 = new Label();
            Serv4 = new Label();
            Serv3 = new Label();
            Serv2 = new Label();
            Serv1 = new Label();
            ServPanelChoice = new Panel();
            ServMenu = new Button();
            ServCancel = new Button();
            ServNo = new Button();
            ServYes = new Button();

            MainPanel5Serv2 = new Panel();
            Serv32 = new Label();
            Serv31 = new Label();
            Serv30 = new Label();
            Serv29 = new Label();
            Serv28 = new Label();
            Serv27 = new Label();
            Serv26 = new Label();
            Serv25 = new Label();
            Serv24 = new Label();
            Serv23 = new Label();
            Serv22 = new Label();
            Serv21 = new Label();
            Serv20 = new Label();
            Serv19 = new Label();
            Serv18 = new Label();
            Serv17 = new Label();
            mainTimer = new System.Windows.Forms.Timer(components);
            MainPanel8 = new Panel();
            MainPanel8Line2 = new PictureBox();
            MainPanel8Line1 = new PictureBox();
            autorunpanel = new Panel();
            StartupBlueNotWorking = new Label();
            StartupGrayTip = new Label();
            StartupBlueWorking = new Label();
            StartupYellowTip = new Label();
            StartupBottomTip = new Label();
            MainPanel11 = new Panel();
            PersonalPanelPlate = new Panel();
            PersonalPanelPlateLabel = new Label();
            showip = new LinkLabel();
            pctype = new Label();
            _os = new Label();
            _os1 = new Label();
            _mother = new Label();
            _mother1 = new Label();
            _cpu = new Label();
            _cpu1 = new Label();
            _gpu = new Label();
            _gpu1 = new Label();
            _monitor = new Label();
            _monitor1 = new Label();
            _ram = new Label();
            _ram1 = new Label();
            _drive = new Label();
            _drive1 = new Label();
            _usb = new Label();
            _usb1 = new Label();
            _pctime = new Label();
            _pctime1 = new Label();
            _ip = new Label();
            _ip1 = new Label();
            _speed = new Label();
            _speed1 = new Label();
            AboutIcon = new Button();
            CloseIcon = new Button();
            MainPanel10 = new Panel();
            scanner = new PictureBox();
            PleaseWaitVT = new Label();
            MainPanel10Line2 = new PictureBox();
            MainPanel10Line1 = new PictureBox();
            DropFileHereVT = new Label();
            panelVT = new Panel();
            MainPanel9 = new Panel();
            panelLog = new Panel();
            DupesProgressBar = new ProgressBar();
            panelChoice = new Panel();
            panelChoiceLine = new Label();
            buttonNo = new Button();
            buttonYes = new Button();
            PanelDragnDropArea = new Panel();
            OptDragText = new Label();
            restore1 = new MenuButton();
            compress1 = new MenuButton();
            OptRadioButton1 = new RadioButton();
            OptRadioButton2 = new RadioButton();
            OptRadioButton3 = new RadioButton();
            OptRadioButton4 = new RadioButton();
            restore2 = new MenuButton();
            compress2 = new MenuButton();
            restore3 = new MenuButton();
            compress3 = new MenuButton();
            compress4 = new MenuButton();
            compress5 = new MenuButton();
            checker4 = new Label();
            checker3 = new Label();
            checker2 = new Label();
            checker1 = new Label();
            checker5 = new Label();
            progressBar2 = new ProgressBar();
            progressBar5 = new ProgressBar();
            tip5 = new Label();
            progressBar1 = new ProgressBar();
            progressBar4 = new ProgressBar();
            tip4 = new Label();
            ChooseCompression = new Label();
            progressBar3 = new ProgressBar();
            tip3 = new Label();
            tip1 = new Label();
            tip2 = new Label();
            long4 = new Label();
            long3 = new Label();
            long2 = new Label();
            long1 = new Label();
            tip6 = new Label();
            long5 = new Label();
            Counter3 = new Label();
            Counter1 = new Label();
            SettingsIcon = new Button();
            CleanerMainPanel = new Panel();
            CloseCleaner = new Button();
            HeaderCleanerLog = new Label();
            CleanerMainPanel2 = new Panel();
            Table = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            PanelOffer = new InfoPanel();
            HeaderPanel = new Panel();
            LeftPanel = new Panel();
            TipDefault = new Label();
            Apply = new MenuButton();
            ResAllButton = new Button();
            RemAllButton = new Button();
            LogoutRestartRequired = new Label();
            LeftMenu11 = new LinkLabel();
            LeftMenu10 = new LinkLabel();
            LeftMenu9 = new LinkLabel();
            LeftMenu8 = new LinkLabel();
            LeftMenu7 = new LinkLabel();
            LeftMenu6 = new LinkLabel();
            LeftMenu5 = new LinkLabel();
            LeftMenu4 = new LinkLabel();
            LeftMenu3 = new LinkLabel();
            LeftMenu2 = new LinkLabel();
            LeftMenu1 = new LinkLabel();
            dot3 = new Label();
            dot2 = new Label();
            dot1 = new Label();
            ButtonBack = new MenuButton();
            ServDownPanel = new Panel();
            ServStepsLabel = new Label();
            ServProgressBar = new ProgressBar();
            OffDefender = new InfoPanel();
            PersonalPanel = new Panel();
            FlowPanel = new FlowLayoutPanel();
            PersonalPanelHeaderPanel = new Panel();
            CloseRecommendations = new Button();
            PersonalPanelHeaderLabel = new Label();
            MainPanel2.SuspendLayout();panelmenu5.SuspendLayout();panelmenu4.SuspendLayout();panelmenu3.SuspendLayout();panelmenu2.SuspendLayout();panelmenu1.SuspendLayout();MainPanel3.SuspendLayout();panelmenu7.SuspendLayout();panelmenu6.SuspendLayout();MainPanel4.SuspendLayout();((System.ComponentModel.ISupportInitialize)(AddToApply)).BeginInit();MainPanel1.SuspendLayout();MainPanel6.SuspendLayout();MainPanel7.SuspendLayout();MainPanel5Serv1.SuspendLayout();ServPanelChoice.SuspendLayout();MainPanel5Serv2.SuspendLayout();MainPanel8.SuspendLayout();((System.ComponentModel.ISupportInitialize)(MainPanel8Line2)).BeginInit();((System.ComponentModel.ISupportInitialize)(MainPanel8Line1)).BeginInit();MainPanel11.SuspendLayout();PersonalPanelPlate.SuspendLayout();MainPanel10.SuspendLayout();((System.ComponentModel.ISupportInitialize)(scanner)).BeginInit();((System.ComponentModel.ISupportInitialize)(MainPanel10Line2)).BeginInit();((System.ComponentModel.ISupportInitialize)(MainPanel10Line1)).BeginInit();MainPanel9.SuspendLayout();panelLog.SuspendLayout();panelChoice.SuspendLayout();PanelDragnDropArea.SuspendLayout();CleanerMainPanel.SuspendLayout();CleanerMainPanel2.SuspendLayout();((System.ComponentModel.ISupportInitialize)(Table)).BeginInit();HeaderPanel.SuspendLayout();LeftPanel.SuspendLayout();ServDownPanel.SuspendLayout();PersonalPanel.SuspendLayout();PersonalPanelHeaderPanel.SuspendLayout();SuspendLayout();// 
            // checkAll2
            // 
            checkAll2.ActiveLinkColor = Color.FromArgb(144, 177, 219);
            checkAll2.AutoSize = true;
            checkAll2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold , GraphicsUnit.Point , (byte)204);
            checkAll2.LinkBehavior = LinkBehavior.NeverUnderline;
            checkAll2.LinkColor = Color.White;
            checkAll2.Location = new Point(3 , 0);
            checkAll2.Name = "checkAll2";
            checkAll2.Size = new Size(0 , 13);
            checkAll2.TabIndex = 1;
            checkAll2.LinkClicked += new LinkLabelLinkClickedEventHandler(CheckAll2_LinkClicked);
            // 
            // ContextMenu1
            // 
            ContextMenu1.AutoSize = true;
            ContextMenu1.Location = new Point(23 , 27);
            ContextMenu1.Name = "ContextMenu1";
            ContextMenu1.Size = new Size(15 , 14);
            ContextMenu1.TabIndex = 2;
            ContextMenu5.AutoSize = true;
            ContextMenu5.Location = new Point(23 , 119);
            ContextMenu5.Name = "ContextMenu5";
            ContextMenu5.Size = new Size(15 , 14);
            ContextMenu5.TabIndex = 9;
            ContextMenu3.AutoSize = true;
            ContextMenu3.Location = new Point(23 , 73);
            ContextMenu3.Name = "ContextMenu3";
            ContextMenu3.Size = new Size(15 , 14);
            ContextMenu3.TabIndex = 6;
            ContextMenu4.AutoSize = true;
            ContextMenu4.Location = new Point(23 , 96);
            ContextMenu4.Name = "ContextMenu4";
            ContextMenu4.Size = new Size(15 , 14);
            ContextMenu4.TabIndex = 7;
            ContextMenu12.AutoSize = true;
            ContextMenu12.Location = new Point(23 , 280);
            ContextMenu12.Name = "ContextMenu12";
            ContextMenu12.Size = new Size(15 , 14);
            ContextMenu12.TabIndex = 23;
            ContextMenu6.AutoSize = true;
            ContextMenu6.Location = new Point(23 , 142);
            ContextMenu6.Name = "ContextMenu6";
            ContextMenu6.Size = new Size(15 , 14);
            ContextMenu6.TabIndex = 11;
            ContextMenu9.AutoSize = true;
            ContextMenu9.Location = new Point(23 , 211);
            ContextMenu9.Name = "ContextMenu9";
            ContextMenu9.Size = new Size(15 , 14);
            ContextMenu9.TabIndex = 17;
            ContextMenu10.AutoSize = true;
            ContextMenu10.Location = new Point(23 , 234);
            ContextMenu10.Name = "ContextMenu10";
            ContextMenu10.Size = new Size(15 , 14);
            ContextMenu10.TabIndex = 19;
            ContextMenu15.AutoSize = true;
            ContextMenu15.Location = new Point(23 , 349);
            ContextMenu15.Name = "ContextMenu15";
            ContextMenu15.Size = new Size(15 , 14);
            ContextMenu15.TabIndex = 26;
            ContextMenu16.AutoSize = true;
            ContextMenu16.Location = new Point(23 , 372);
            ContextMenu16.Name = "ContextMenu16";
            ContextMenu16.Size = new Size(15 , 14);
            ContextMenu16.TabIndex = 28;
            ContextMenu11.AutoSize = true;
            ContextMenu11.Location = new Point(23 , 257);
            ContextMenu11.Name = "ContextMenu11";
            ContextMenu11.Size = new Size(15 , 14);
            ContextMenu11.TabIndex = 21;
            ContextMenu17.AutoSize = true;
            ContextMenu17.Location = new Point(23 , 395);
            ContextMenu17.Name = "ContextMenu17";
            ContextMenu17.Size = new Size(15 , 14);
            ContextMenu17.TabIndex = 30;
            ContextMenu2.AutoSize = true;
            ContextMenu2.Location = new Point(23 , 50);
            ContextMenu2.Name = "ContextMenu2";
            ContextMenu2.Size = new Size(15 , 14);
            ContextMenu2.TabIndex = 4;
            Shift7.AutoSize = true;
            Shift7.Location = new Point(289 , 234);
            Shift7.Name = "Shift7";
            Shift7.Size = new Size(15 , 14);
            Shift7.TabIndex = 20;
            Shift6.AutoSize = true;
            Shift6.Location = new Point(356 , 211);
            Shift6.Name = "Shift6";
            Shift6.Size = new Size(15 , 14);
            Shift6.TabIndex = 18;
            Shift3.AutoSize = true;
            Shift3.Location = new Point(343 , 142);
            Shift3.Name = "Shift3";
            Shift3.Size = new Size(15 , 14);
            Shift3.TabIndex = 12;
            // 
            // MainPanel2
            // 
            MainPanel2.BackColor = Color.Transparent;
            MainPanel2.Controls.Add(linkmenu5);
            MainPanel2.Controls.Add(panelmenu5);
            MainPanel2.Controls.Add(RestoreContextMenu17);
            MainPanel2.Controls.Add(panelmenu4);
            MainPanel2.Controls.Add(RestoreContextMenu16);
            MainPanel2.Controls.Add(panelmenu3);
            MainPanel2.Controls.Add(RestoreContextMenu15);
            MainPanel2.Controls.Add(panelmenu2);
            MainPanel2.Controls.Add(RestoreContextMenu14);
            MainPanel2.Controls.Add(panelmenu1);
            MainPanel2.Controls.Add(RestoreContextMenu13);
            MainPanel2.Controls.Add(linkmenu4);
            MainPanel2.Controls.Add(RestoreContextMenu12);
            MainPanel2.Controls.Add(linkmenu2);
            MainPanel2.Controls.Add(RestoreContextMenu11);
            MainPanel2.Controls.Add(linkmenu3);
            MainPanel2.Controls.Add(RestoreContextMenu10);
            MainPanel2.Controls.Add(linkmenu1);
            MainPanel2.Controls.Add(RestoreContextMenu9);
            MainPanel2.Controls.Add(checkAll2);
            MainPanel2.Controls.Add(RestoreContextMenu8);
            MainPanel2.Controls.Add(Shift1);
            MainPanel2.Controls.Add(RestoreContextMenu7);
            MainPanel2.Controls.Add(ContextMenu1);
            MainPanel2.Controls.Add(RestoreContextMenu6);
            MainPanel2.Controls.Add(ContextMenu2);
            MainPanel2.Controls.Add(RestoreContextMenu5);
            MainPanel2.Controls.Add(ContextMenu3);
            MainPanel2.Controls.Add(RestoreContextMenu4);
            MainPanel2.Controls.Add(ContextMenu4);
            MainPanel2.Controls.Add(RestoreContextMenu3);
            MainPanel2.Controls.Add(Shift2);
            MainPanel2.Controls.Add(RestoreContextMenu2);
            MainPanel2.Controls.Add(ContextMenu5);
            MainPanel2.Controls.Add(RestoreContextMenu1);
            MainPanel2.Controls.Add(Shift3);
            MainPanel2.Controls.Add(ContextMenu6);
            MainPanel2.Controls.Add(Shift4);
            MainPanel2.Controls.Add(ContextMenu7);
            MainPanel2.Controls.Add(Shift5);
            MainPanel2.Controls.Add(ContextMenu8);
            MainPanel2.Controls.Add(Shift6);
            MainPanel2.Controls.Add(ContextMenu9);
            MainPanel2.Controls.Add(Shift7);
            MainPanel2.Controls.Add(ContextMenu10);
            MainPanel2.Controls.Add(Shift8);
            MainPanel2.Controls.Add(ContextMenu11);
            MainPanel2.Controls.Add(ContextMenu12);
            MainPanel2.Controls.Add(ContextMenu13);
            MainPanel2.Controls.Add(ContextMenu14);
            MainPanel2.Controls.Add(ContextMenu15);
            MainPanel2.Controls.Add(ContextMenu16);
            MainPanel2.Controls.Add(ContextMenu17);
            MainPanel2.Location = new Point(232 , 45);
            MainPanel2.Name = "MainPanel2";
            MainPanel2.Size = new Size(470 , 424);
            MainPanel2.TabIndex = 25;
            // 
            // linkmenu5
            // 
            linkmenu5.ActiveLinkColor = Color.FromArgb(144 , 177 , 219);
            linkmenu5.LinkBehavior = LinkBehavior.HoverUnderline;
            linkmenu5.LinkColor = Color.FromArgb(131 , 184 , 228);
            linkmenu5.Location = new Point(325 , 395);
            linkmenu5.Name = "linkmenu5";
            linkmenu5.Size = new Size(68 , 13);
            linkmenu5.TabIndex = 196;
            linkmenu5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelmenu5
            // 
            panelmenu5.BackColor = Color.Transparent;
            panelmenu5.Controls.Add(Check57);
            panelmenu5.Controls.Add(Check56);
            panelmenu5.Controls.Add(Check55);
            panelmenu5.Controls.Add(Check52);
            panelmenu5.Controls.Add(Check53);
            panelmenu5.Controls.Add(Check54);
            panelmenu5.Controls.Add(Check51);
            panelmenu5.Font = new Font("Tahoma" , 8.25f);
            panelmenu5.Location = new Point(66 , 213);
            panelmenu5.Name = "panelmenu5";
            panelmenu5.Size = new Size(166 , 180);
            panelmenu5.TabIndex = 61;
            panelmenu5.Visible = false;
            // 
            // Check57
            // 
            Check57.AutoSize = true;
            Check57.Checked = true;
            Check57.CheckState = CheckState.Checked;
            Check57.Location = new Point(12 , 150);
            Check57.Name = "Check57";
            Check57.Size = new Size(15 , 14);
            Check57.TabIndex = 17;
            // 
            // Check56
            // 
            Check56.AutoSize = true;
            Check56.Checked = true;
            Check56.CheckState = CheckState.Checked;
            Check56.Location = new Point(12 , 127);
            Check56.Name = "Check56";
            Check56.Size = new Size(15 , 14);
            Check56.TabIndex = 16;
            // 
            // Check55
            // 
            Check55.AutoSize = true;
            Check55.Checked = true;
            Check55.CheckState = CheckState.Checked;
            Check55.Location = new Point(12 , 104);
            Check55.Name = "Check55";
            Check55.Size = new Size(15 , 14);
            Check55.TabIndex = 15;
            // 
            // Check52
            // 
            Check52.AutoSize = true;
            Check52.Checked = true;
            Check52.CheckState = CheckState.Checked;
            Check52.Location = new Point(12 , 35);
            Check52.Name = "Check52";
            Check52.Size = new Size(15 , 14);
            Check52.TabIndex = 1;
            // 
            // Check53
            // 
            Check53.AutoSize = true;
            Check53.Checked = true;
            Check53.CheckState = CheckState.Checked;
            Check53.Location = new Point(12 , 58);
            Check53.Name = "Check53";
            Check53.Size = new Size(15 , 14);
            Check53.TabIndex = 14;
            // 
            // Check54
            // 
            Check54.AutoSize = true;
            Check54.Checked = true;
            Check54.CheckState = CheckState.Checked;
            Check54.Location = new Point(12 , 81);
            Check54.Name = "Check54";
            Check54.Size = new Size(15 , 14);
            Check54.TabIndex = 3;
            // 
            // Check51
            // 
            Check51.AutoSize = true;
            Check51.Checked = true;
            Check51.CheckState = CheckState.Checked;
            Check51.Location = new Point(12 , 12);
            Check51.Name = "Check51";
            Check51.Size = new Size(15 , 14);
            Check51.TabIndex = 8;
            // 
            // RestoreContextMenu17
            // 
            RestoreContextMenu17.Location = new Point(2 , 397);
            RestoreContextMenu17.Name = "RestoreContextMenu17";
            RestoreContextMenu17.Size = new Size(13 , 13);
            RestoreContextMenu17.TabIndex = 195;
            RestoreContextMenu17.UseVisualStyleBackColor = true;
            RestoreContextMenu17.Click += new EventHandler(RestoreContextMenu17_Click);
            // 
            // panelmenu4
            // 
            panelmenu4.BackColor = Color.Transparent;
            panelmenu4.Controls.Add(Check45);
            panelmenu4.Controls.Add(Check42);
            panelmenu4.Controls.Add(Check43);
            panelmenu4.Controls.Add(Check44);
            panelmenu4.Controls.Add(Check41);
            panelmenu4.Font = new Font("Tahoma" , 8.25f);
            panelmenu4.Location = new Point(273 , 239);
            panelmenu4.Name = "panelmenu4";
            panelmenu4.Size = new Size(176 , 132);
            panelmenu4.TabIndex = 60;
            panelmenu4.Visible = false;
            // 
            // Check45
            // 
            Check45.AutoSize = true;
            Check45.Checked = true;
            Check45.CheckState = CheckState.Checked;
            Check45.Location = new Point(12 , 104);
            Check45.Name = "Check45";
            Check45.Size = new Size(15 , 14);
            Check45.TabIndex = 15;
            // 
            // Check42
            // 
            Check42.AutoSize = true;
            Check42.Checked = true;
            Check42.CheckState = CheckState.Checked;
            Check42.Location = new Point(12 , 35);
            Check42.Name = "Check42";
            Check42.Size = new Size(15 , 14);
            Check42.TabIndex = 1;
            // 
            // Check43
            // 
            Check43.AutoSize = true;
            Check43.Checked = true;
            Check43.CheckState = CheckState.Checked;
            Check43.Location = new Point(12 , 58);
            Check43.Name = "Check43";
            Check43.Size = new Size(15 , 14);
            Check43.TabIndex = 14;
            // 
            // Check44
            // 
            Check44.AutoSize = true;
            Check44.Checked = true;
            Check44.CheckState = CheckState.Checked;
            Check44.Location = new Point(12 , 81);
            Check44.Name = "Check44";
            Check44.Size = new Size(15 , 14);
            Check44.TabIndex = 3;
            // 
            // Check41
            // 
            Check41.AutoSize = true;
            Check41.Checked = true;
            Check41.CheckState = CheckState.Checked;
            Check41.Location = new Point(12 , 12);
            Check41.Name = "Check41";
            Check41.Size = new Size(15 , 14);
            Check41.TabIndex = 8;
            // 
            // RestoreContextMenu16
            // 
            RestoreContextMenu16.Location = new Point(2 , 374);
            RestoreContextMenu16.Name = "RestoreContextMenu16";
            RestoreContextMenu16.Size = new Size(13 , 13);
            RestoreContextMenu16.TabIndex = 194;
            RestoreContextMenu16.UseVisualStyleBackColor = true;
            RestoreContextMenu16.Click += new EventHandler(RestoreContextMenu16_Click);
            // 
            // panelmenu3
            // 
            panelmenu3.BackColor = Color.Transparent;
            panelmenu3.Controls.Add(Check38);
            panelmenu3.Controls.Add(Check37);
            panelmenu3.Controls.Add(Check36);
            panelmenu3.Controls.Add(Check35);
            panelmenu3.Controls.Add(Check32);
            panelmenu3.Controls.Add(Check33);
            panelmenu3.Controls.Add(Check34);
            panelmenu3.Controls.Add(Check31);
            panelmenu3.Font = new Font("Tahoma" , 8.25f);
            panelmenu3.Location = new Point(186 , 144);
            panelmenu3.Name = "panelmenu3";
            panelmenu3.Size = new Size(254 , 204);
            panelmenu3.TabIndex = 59;
            panelmenu3.Visible = false;
            // 
            // Check38
            // 
            Check38.AutoSize = true;
            Check38.Checked = true;
            Check38.CheckState = CheckState.Checked;
            Check38.Location = new Point(12 , 173);
            Check38.Name = "Check38";
            Check38.Size = new Size(15 , 14);
            Check38.TabIndex = 18;
            // 
            // Check37
            // 
            Check37.AutoSize = true;
            Check37.Checked = true;
            Check37.CheckState = CheckState.Checked;
            Check37.Location = new Point(12 , 150);
            Check37.Name = "Check37";
            Check37.Size = new Size(15 , 14);
            Check37.TabIndex = 17;
            // 
            // Check36
            // 
            Check36.AutoSize = true;
            Check36.Checked = true;
            Check36.CheckState = CheckState.Checked;
            Check36.Location = new Point(12 , 127);
            Check36.Name = "Check36";
            Check36.Size = new Size(15 , 14);
            Check36.TabIndex = 16;
            // 
            // Check35
            // 
            Check35.AutoSize = true;
            Check35.Checked = true;
            Check35.CheckState = CheckState.Checked;
            Check35.Location = new Point(12 , 104);
            Check35.Name = "Check35";
            Check35.Size = new Size(15 , 14);
            Check35.TabIndex = 15;
            // 
            // Check32
            // 
            Check32.AutoSize = true;
            Check32.Checked = true;
            Check32.CheckState = CheckState.Checked;
            Check32.Location = new Point(12 , 35);
            Check32.Name = "Check32";
            Check32.Size = new Size(15 , 14);
            Check32.TabIndex = 1;
            // 
            // Check33
            // 
            Check33.AutoSize = true;
            Check33.Checked = true;
            Check33.CheckState = CheckState.Checked;
            Check33.Location = new Point(12 , 58);
            Check33.Name = "Check33";
            Check33.Size = new Size(15 , 14);
            Check33.TabIndex = 14;
            // 
            // Check34
            // 
            Check34.AutoSize = true;
            Check34.Checked = true;
            Check34.CheckState = CheckState.Checked;
            Check34.Location = new Point(12 , 81);
            Check34.Name = "Check34";
            Check34.Size = new Size(15 , 14);
            Check34.TabIndex = 3;
            // 
            // Check31
            // 
            Check31.AutoSize = true;
            Check31.Checked = true;
            Check31.CheckState = CheckState.Checked;
            Check31.Location = new Point(12 , 12);
            Check31.Name = "Check31";
            Check31.Size = new Size(15 , 14);
            Check31.TabIndex = 8;
            // 
            // RestoreContextMenu15
            // 
            RestoreContextMenu15.Location = new Point(2 , 351);
            RestoreContextMenu15.Name = "RestoreContextMenu15";
            RestoreContextMenu15.Size = new Size(13 , 13);
            RestoreContextMenu15.TabIndex = 193;
            RestoreContextMenu15.UseVisualStyleBackColor = true;
            RestoreContextMenu15.Click += new EventHandler(RestoreContextMenu15_Click);
            // 
            // panelmenu2
            // 
            panelmenu2.BackColor = Color.Transparent;
            panelmenu2.Controls.Add(Check22);
            panelmenu2.Controls.Add(Check23);
            panelmenu2.Controls.Add(Check21);
            panelmenu2.Font = new Font("Tahoma" , 8.25f);
            panelmenu2.Location = new Point(218 , 115);
            panelmenu2.Name = "panelmenu2";
            panelmenu2.Size = new Size(211 , 87);
            panelmenu2.TabIndex = 60;
            panelmenu2.Visible = false;
            // 
            // Check22
            // 
            Check22.AutoSize = true;
            Check22.Checked = true;
            Check22.CheckState = CheckState.Checked;
            Check22.Location = new Point(12 , 35);
            Check22.Name = "Check22";
            Check22.Size = new Size(15 , 14);
            Check22.TabIndex = 1;
            // 
            // Check23
            // 
            Check23.AutoSize = true;
            Check23.Location = new Point(12 , 58);
            Check23.Name = "Check23";
            Check23.Size = new Size(15 , 14);
            Check23.TabIndex = 14;
            // 
            // Check21
            // 
            Check21.AutoSize = true;
            Check21.Checked = true;
            Check21.CheckState = CheckState.Checked;
            Check21.Location = new Point(12 , 12);
            Check21.Name = "Check21";
            Check21.Size = new Size(15 , 14);
            Check21.TabIndex = 8;
            // 
            // RestoreContextMenu14
            // 
            RestoreContextMenu14.Location = new Point(2 , 328);
            RestoreContextMenu14.Name = "RestoreContextMenu14";
            RestoreContextMenu14.Size = new Size(13 , 13);
            RestoreContextMenu14.TabIndex = 192;
            RestoreContextMenu14.UseVisualStyleBackColor = true;
            RestoreContextMenu14.Click += new EventHandler(RestoreContextMenu14_Click);
            // 
            // panelmenu1
            // 
            panelmenu1.BackColor = Color.Transparent;
            panelmenu1.Controls.Add(Check1);
            panelmenu1.Controls.Add(Check2);
            panelmenu1.Controls.Add(Check3);
            panelmenu1.Controls.Add(Check4);
            panelmenu1.Controls.Add(Check5);
            panelmenu1.Controls.Add(Check6);
            panelmenu1.Controls.Add(Check7);
            panelmenu1.Controls.Add(Check8);
            panelmenu1.Controls.Add(Check9);
            panelmenu1.Font = new Font("Tahoma" , 8.25f);
            panelmenu1.Location = new Point(216 , 69);
            panelmenu1.Name = "panelmenu1";
            panelmenu1.Size = new Size(217 , 225);
            panelmenu1.TabIndex = 58;
            panelmenu1.Visible = false;
            // 
            // Check1
            // 
            Check1.AutoSize = true;
            Check1.Location = new Point(12 , 12);
            Check1.Name = "Check1";
            Check1.Size = new Size(15 , 14);
            Check1.TabIndex = 8;
            // 
            // Check2
            // 
            Check2.AutoSize = true;
            Check2.Checked = true;
            Check2.CheckState = CheckState.Checked;
            Check2.Location = new Point(12 , 35);
            Check2.Name = "Check2";
            Check2.Size = new Size(15 , 14);
            Check2.TabIndex = 1;
            // 
            // Check3
            // 
            Check3.AutoSize = true;
            Check3.Checked = true;
            Check3.CheckState = CheckState.Checked;
            Check3.Location = new Point(12 , 58);
            Check3.Name = "Check3";
            Check3.Size = new Size(15 , 14);
            Check3.TabIndex = 14;
            // 
            // Check4
            // 
            Check4.AutoSize = true;
            Check4.Checked = true;
            Check4.CheckState = CheckState.Checked;
            Check4.Location = new Point(12 , 81);
            Check4.Name = "Check4";
            Check4.Size = new Size(15 , 14);
            Check4.TabIndex = 3;
            // 
            // Check5
            // 
            Check5.AutoSize = true;
            Check5.Checked = true;
            Check5.CheckState = CheckState.Checked;
            Check5.Location = new Point(12 , 104);
            Check5.Name = "Check5";
            Check5.Size = new Size(15 , 14);
            Check5.TabIndex = 5;
            // 
            // Check6
            // 
            Check6.AutoSize = true;
            Check6.Location = new Point(12 , 127);
            Check6.Name = "Check6";
            Check6.Size = new Size(15 , 14);
            Check6.TabIndex = 6;
            // 
            // Check7
            // 
            Check7.AutoSize = true;
            Check7.Checked = true;
            Check7.CheckState = CheckState.Checked;
            Check7.Location = new Point(12 , 150);
            Check7.Name = "Check7";
            Check7.Size = new Size(15 , 14);
            Check7.TabIndex = 2;
            // 
            // Check8
            // 
            Check8.AutoSize = true;
            Check8.Checked = true;
            Check8.CheckState = CheckState.Checked;
            Check8.Font = new Font("Tahoma" , 8.25f , FontStyle.Regular , GraphicsUnit.Point , (byte)204);
            Check8.Location = new Point(12 , 173);
            Check8.Name = "Check8";
            Check8.Size = new Size(15 , 14);
            Check8.TabIndex = 7;
            // 
            // Check9
            // 
            Check9.AutoSize = true;
            Check9.Font = new Font("Tahoma" , 8.25f , FontStyle.Regular , GraphicsUnit.Point , (byte)204);
            Check9.Location = new Point(12 , 196);
            Check9.Name = "Check9";
            Check9.Size = new Size(15 , 14);
            Check9.TabIndex = 15;
            // 
            // RestoreContextMenu13
            // 
            RestoreContextMenu13.Location = new Point(2 , 305);
            RestoreContextMenu13.Name = "RestoreContextMenu13";
            RestoreContextMenu13.Size = new Size(13 , 13);
            RestoreContextMenu13.TabIndex = 191;
            RestoreContextMenu13.UseVisualStyleBackColor = true;
            RestoreContextMenu13.Click += new EventHandler(RestoreContextMenu13_Click);
            // 
            // linkmenu4
            // 
            linkmenu4.ActiveLinkColor = Color.FromArgb(144 , 177 , 219);
            linkmenu4.LinkBehavior = LinkBehavior.HoverUnderline;
            linkmenu4.LinkColor = Color.FromArgb(131 , 184 , 228);
            linkmenu4.Location = new Point(343 , 373);
            linkmenu4.Name = "linkmenu4";
            linkmenu4.Size = new Size(68 , 13);
            linkmenu4.TabIndex = 29;
            linkmenu4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RestoreContextMenu12
            // 
            RestoreContextMenu12.Location = new Point(2 , 282);
            RestoreContextMenu12.Name = "RestoreContextMenu12";
            RestoreContextMenu12.Size = new Size(13 , 13);
            RestoreContextMenu12.TabIndex = 190;
            RestoreContextMenu12.UseVisualStyleBackColor = true;
            RestoreContextMenu12.Click += new EventHandler(RestoreContextMenu12_Click);
            // 
            // linkmenu2
            // 
            linkmenu2.ActiveLinkColor = Color.FromArgb(144 , 177 , 219);
            linkmenu2.LinkBehavior = LinkBehavior.HoverUnderline;
            linkmenu2.LinkColor = Color.FromArgb(131 , 184 , 228);
            linkmenu2.Location = new Point(287 , 97);
            linkmenu2.Name = "linkmenu2";
            linkmenu2.Size = new Size(68 , 13);
            linkmenu2.TabIndex = 8;
            linkmenu2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RestoreContextMenu11
            // 
            RestoreContextMenu11.Location = new Point(2 , 259);
            RestoreContextMenu11.Name = "RestoreContextMenu11";
            RestoreContextMenu11.Size = new Size(13 , 13);
            RestoreContextMenu11.TabIndex = 189;
            RestoreContextMenu11.UseVisualStyleBackColor = true;
            RestoreContextMenu11.Click += new EventHandler(RestoreContextMenu11_Click);
            // 
            // linkmenu3
            // 
            linkmenu3.ActiveLinkColor = Color.FromArgb(144 , 177 , 219);
            linkmenu3.LinkBehavior = LinkBehavior.HoverUnderline;
            linkmenu3.LinkColor = Color.FromArgb(131 , 184 , 228);
            linkmenu3.Location = new Point(283 , 350);
            linkmenu3.Name = "linkmenu3";
            linkmenu3.Size = new Size(68 , 13);
            linkmenu3.TabIndex = 27;
            linkmenu3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RestoreContextMenu10
            // 
            RestoreContextMenu10.Location = new Point(2 , 236);
            RestoreContextMenu10.Name = "RestoreContextMenu10";
            RestoreContextMenu10.Size = new Size(13 , 13);
            RestoreContextMenu10.TabIndex = 188;
            RestoreContextMenu10.UseVisualStyleBackColor = true;
            RestoreContextMenu10.Click += new EventHandler(RestoreContextMenu10_Click);
            // 
            // linkmenu1
            // 
            linkmenu1.ActiveLinkColor = Color.FromArgb(144 , 177 , 219);
            linkmenu1.LinkBehavior = LinkBehavior.HoverUnderline;
            linkmenu1.LinkColor = Color.FromArgb(131 , 184 , 228);
            linkmenu1.Location = new Point(292 , 51);
            linkmenu1.Name = "linkmenu1";
            linkmenu1.Size = new Size(68 , 13);
            linkmenu1.TabIndex = 5;
            linkmenu1.TextAlign = ContentAlignment.TopCenter;
            // 
            // RestoreContextMenu9
            // 
            RestoreContextMenu9.Location = new Point(2 , 213);
            RestoreContextMenu9.Name = "RestoreContextMenu9";
            RestoreContextMenu9.Size = new Size(13 , 13);
            RestoreContextMenu9.TabIndex = 187;
            RestoreContextMenu9.UseVisualStyleBackColor = true;
            RestoreContextMenu9.Click += new EventHandler(RestoreContextMenu9_Click);
            // 
            // RestoreContextMenu8
            // 
            RestoreContextMenu8.Location = new Point(2 , 190);
            RestoreContextMenu8.Name = "RestoreContextMenu8";
            RestoreContextMenu8.Size = new Size(13 , 13);
            RestoreContextMenu8.TabIndex = 186;
            RestoreContextMenu8.UseVisualStyleBackColor = true;
            RestoreContextMenu8.Click += new EventHandler(RestoreContextMenu8_Click);
            // 
            // Shift1
            // 
            Shift1.AutoSize = true;
            Shift1.Location = new Point(348 , 27);
            Shift1.Name = "Shift1";
            Shift1.Size = new Size(15 , 14);
            Shift1.TabIndex = 3;
            // 
            // RestoreContextMenu7
            // 
            RestoreContextMenu7.Location = new Point(2 , 167);
            RestoreContextMenu7.Name = "RestoreContextMenu7";
            RestoreContextMenu7.Size = new Size(13 , 13);
            RestoreContextMenu7.TabIndex = 185;
            RestoreContextMenu7.UseVisualStyleBackColor = true;
            RestoreContextMenu7.Click += new EventHandler(RestoreContextMenu7_Click);
            // 
            // RestoreContextMenu6
            // 
            RestoreContextMenu6.Location = new Point(2 , 144);
            RestoreContextMenu6.Name = "RestoreContextMenu6";
            RestoreContextMenu6.Size = new Size(13 , 13);
            RestoreContextMenu6.TabIndex = 184;
            RestoreContextMenu6.UseVisualStyleBackColor = true;
            RestoreContextMenu6.Click += new EventHandler(RestoreContextMenu6_Click);
            // 
            // RestoreContextMenu5
            // 
            RestoreContextMenu5.Location = new Point(2, 121);
            RestoreContextMenu5.Name = "RestoreContextMenu5";
            RestoreContextMenu5.Size = new Size(13, 13);
            RestoreContextMenu5.TabIndex = 183;
            RestoreContextMenu5.UseVisualStyleBackColor = true;

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}

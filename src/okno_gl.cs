/*
 * Holds the main window's layout, its double-buffered control subclasses and the three timers that
 * drive it. The connection timer retries zasilacz.init every second while the supply does not
 * answer. The status timer runs on a thread-pool thread: it polls the supply, switches between
 * fast and slow polling, and starts or stops the channel charts. The interface timer runs on the
 * UI thread: it copies zasilacz state into the controls, then repaints both chart panels, which
 * copy their chart's buffer under that chart's lock. timer_init must run once before any timer is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace korad
{
    partial class okno_gl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel with double buffering only; panel2, the thin separator between the two channel
        /// columns, uses it so the gradient from panel2_Paint does not flicker.
        /// </summary>
        public class z_panel_2 : Panel {public z_panel_2() {DoubleBuffered = true;}}
        /// <summary>
        /// Chart panel that never draws itself: OnPaint only copies the prepared bufor onto the
        /// screen, so whatever was last drawn into bufor is what appears. Its Tag, "1" or "2" in
        /// the designer, is the index of its chart in wykres.
        /// </summary>
        public class z_panel   : Panel {
            /// <summary>
            /// Off-screen image shown by OnPaint; pokaz_schemat disposes it and reallocates it at
            /// the panel's current size when it draws the wiring diagram. It must be allocated
            /// before a tagged panel is first painted.
            /// </summary>
            public BufferedGraphics bufor;
            /// <summary>
            /// AllPaintingInWmPaint together with OptimizedDoubleBuffer skips the separate
            /// background erase, so each repaint is a single copy of the buffer instead of a clear
            /// followed by a draw.
            /// </summary>
            public z_panel() { DoubleBuffered = true; SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true); }
            protected override void OnPaint(PaintEventArgs e) {
                // An untagged panel has no chart to show and paints nothing.
                if (Tag == null) { return; }
                // Tag "2" gives index 2, that is wykres[2]; the array has three slots, so only
                // tags 0 to 2 are valid indexes.
                short i = Convert.ToInt16(this.Tag);
                // Holds the chart's lock_synchr during the copy, so the copy is serialized with
                // any other code that locks the same object while it changes the buffer.
                Monitor.Enter(wykres[i].lock_synchr);
                try {
                    bufor.Render(e.Graphics);
                }
                finally {
                    // Released in finally, so an exception in Render cannot leave the lock held
                    // and stall the next paint or chart update.
                    Monitor.Exit(wykres[i].lock_synchr);
                }
            }
        }
        /// <summary>
        /// Double-buffered label used for k1_v_out_label, whose text the interface timer rewrites
        /// on every tick.
        /// </summary>
        public class z_label   : Label {public z_label() {DoubleBuffered = true;SetStyle(ControlStyles.OptimizedDoubleBuffer, true);}}

        /// <summary>
        /// Status text that any code can set without a form reference; the interface timer copies
        /// it into konfig_info_label on every tick.
        /// </summary>
        static public string komunikat="";
        /// <summary>
        /// Charts indexed by channel number: load fills slots 1 and 2, and slot 0 stays null. The
        /// array is static so the nested z_panel can reach a chart through its Tag.
        /// </summary>
        static public wykres_c[] wykres = new wykres_c[3];

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the Container given to toolTip1; it is disposed only on an explicit
            // Dispose, not from a finalizer, where managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.wykres_k1_panel = new okno_gl.z_panel();
            this.wykres_k2_panel = new okno_gl.z_panel();
            this.buton_parallel = new System.Windows.Forms.Button();
            this.buton_serial = new System.Windows.Forms.Button();
            this.presety_combobox = new System.Windows.Forms.ComboBox();
            this.dane = new System.Data.DataSet();
            this.ustawienia = new System.Data.DataTable();
            this.con_type = new System.Data.DataColumn();
            this.com_port = new System.Data.DataColumn();
            this.ip = new System.Data.DataColumn();
            this.submask = new System.Data.DataColumn();
            this.gateway = new System.Data.DataColumn();
            this.boud = new System.Data.DataColumn();
            this.port = new System.Data.DataColumn();
            this.last_preset = new System.Data.DataColumn();
            this.fps = new System.Data.DataColumn();
            this.presety = new System.Data.DataTable();
            this.name = new System.Data.DataColumn();
            this.ch1_v = new System.Data.DataColumn();
            this.ch1_a = new System.Data.DataColumn();
            this.ch2_v = new System.Data.DataColumn();
            this.ch2_a = new System.Data.DataColumn();
            this.ch3_v = new System.Data.DataColumn();
            this.id = new System.Data.DataColumn();
            this.tekst = new System.Data.DataColumn();
            this.info_label = new System.Windows.Forms.Label();
            this.k1_2_wlacz_buton = new System.Windows.Forms.Button();
            this.k1_A_label = new System.Windows.Forms.Label();
            this.k1_a_set_input = new System.Windows.Forms.NumericUpDown();
            this.k1_cc_label = new System.Windows.Forms.Label();
            this.k1_cv_label = new System.Windows.Forms.Label();
            this.k1_nazwa_label = new System.Windows.Forms.Label();
            this.k1_a_out_label = new System.Windows.Forms.Label();
            this.k1_out_label = new System.Windows.Forms.Label();
            this.k1_v_out_label = new okno_gl.z_label();
            this.k1_set_label = new System.Windows.Forms.Label();
            this.k1_V_label = new System.Windows.Forms.Label();
            this.k1_v_set_input = new System.Windows.Forms.NumericUpDown();
            this.k1_wlacz_buton = new System.Windows.Forms.Button();
            this.k2_A_label = new System.Windows.Forms.Label();
            this.k2_a_set_input = new System.Windows.Forms.NumericUpDown();
            this.k2_cc_label = new System.Windows.Forms.Label();
            this.k2_cv_label = new System.Windows.Forms.Label();
            this.k2_nazwa_label = new System.Windows.Forms.Label();
            this.k2_a_out_label = new System.Windows.Forms.Label();
            this.k2_out_label = new System.Windows.Forms.Label();
            this.k2_v_out_label = new System.Windows.Forms.Label();
            this.k2_set_label = new System.Windows.Forms.Label();
            this.k2_V_label = new System.Windows.Forms.Label();
            this.k2_v_set_input = new System.Windows.Forms.NumericUpDown();
            this.k2_wlacz_buton = new System.Windows.Forms.Button();
            this.k3_nazwa_label = new System.Windows.Forms.Label();
            this.k3_v_set_25_buton = new System.Windows.Forms.Button();
            this.k3_v_set_30_buton = new System.Windows.Forms.Button();
            this.k3_v_set_50_buton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new okno_gl.z_panel_2();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buton_k2_wyk_zmniejsz = new System.Windows.Forms.Button();
            this.buton_k2_wyk_powieksz = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buton_k1_wyk_zmniejsz = new System.Windows.Forms.Button();
            this.buton_k1_wyk_powieksz = new System.Windows.Forms.Button();
            this.menu_gora = new System.Windows.Forms.MenuStrip();
            this.menu_gora_main = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_gora_config = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3_glowny = new System.Windows.Forms.Panel();
            this.konfig_panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.konfig_save = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch1vDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch1aDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch2vDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch2aDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch3vDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tekstDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.table_panel_ustawienia = new System.Windows.Forms.TableLayoutPanel();
            this.label_datek = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ust_mac = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_usb_settinge = new System.Windows.Forms.Label();
            this.label_con_ttype = new System.Windows.Forms.Label();
            this.ust_connection_type = new System.Windows.Forms.ComboBox();
            this.ust_ip = new System.Windows.Forms.TextBox();
            this.label_ip = new System.Windows.Forms.Label();
            this.label_mask = new System.Windows.Forms.Label();
            this.ust_submask = new System.Windows.Forms.TextBox();
            this.label_gateway = new System.Windows.Forms.Label();
            this.ust_gateway = new System.Windows.Forms.TextBox();
            this.ust_port = new System.Windows.Forms.TextBox();
            this.label_port = new System.Windows.Forms.Label();
            this.ust_com_port = new System.Windows.Forms.TextBox();
            this.label_lan_settings = new System.Windows.Forms.Label();
            this.label_boud = new System.Windows.Forms.Label();
            this.ust_fps = new System.Windows.Forms.NumericUpDown();
            this.datek_link = new System.Windows.Forms.LinkLabel();
            this.konfig_info_label = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dataColumn1 = new System.Data.DataColumn();
            this.menu_gora_main2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustawienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k1_a_set_input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k1_v_set_input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k2_a_set_input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k2_v_set_input)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.menu_gora.SuspendLayout();
            this.panel3_glowny.SuspendLayout();
            this.konfig_panel.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel11.SuspendLayout();
            this.table_panel_ustawienia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ust_fps)).BeginInit();
            this.SuspendLayout();
            // 
            // wykres_k1_panel
            // 
            this.wykres_k1_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wykres_k1_panel.Location = new System.Drawing.Point(0, 280);
            this.wykres_k1_panel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.wykres_k1_panel.Name = "wykres_k1_panel";
            this.wykres_k1_panel.Size = new System.Drawing.Size(545, 196);
            this.wykres_k1_panel.TabIndex = 27;
            this.wykres_k1_panel.Tag = "1";
            // 
            // wykres_k2_panel
            // 
            this.wykres_k2_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wykres_k2_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wykres_k2_panel.Location = new System.Drawing.Point(568, 280);
            this.wykres_k2_panel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.wykres_k2_panel.Name = "wykres_k2_panel";
            this.wykres_k2_panel.Size = new System.Drawing.Size(546, 196);
            this.wykres_k2_panel.TabIndex = 28;
            this.wykres_k2_panel.Tag = "2";
            // 
            // buton_parallel
            // 
            this.buton_parallel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buton_parallel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buton_parallel.BackColor = System.Drawing.Color.Gray;
            this.buton_parallel.FlatAppearance.BorderSize = 0;
            this.buton_parallel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buton_parallel.ForeColor = System.Drawing.Color.Black;
            this.buton_parallel.Location = new System.Drawing.Point(114, 15);
            this.buton_parallel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.buton_parallel.MinimumSize = new System.Drawing.Size(0, 40);
            this.buton_parallel.Name = "buton_parallel";
            this.buton_parallel.Size = new System.Drawing.Size(99, 40);
            this.buton_parallel.TabIndex = 0;
            this.buton_parallel.TabStop = false;
            this.buton_parallel.Tag = "para";
            this.buton_parallel.Text = "PARALLEL";
            this.buton_parallel.UseVisualStyleBackColor = false;
            this.buton_parallel.SizeChanged += new System.EventHandler(this.skaluj_font);
            this.buton_parallel.Click += new System.EventHandler(this.buton_ser_par_Click);
            // 
            // buton_serial
            // 
            this.buton_serial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buton_serial.AutoSize = true;
            this.buton_serial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buton_serial.BackColor = System.Drawing.Color.Gray;
            this.buton_serial.FlatAppearance.BorderSize = 0;
            this.buton_serial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buton_serial.ForeColor = System.Drawing.Color.Black;
            this.buton_serial.Location = new System.Drawing.Point(5, 15);
            this.buton_serial.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.buton_serial.MinimumSize = new System.Drawing.Size(0, 40);
            this.buton_serial.Name = "buton_serial";
            this.buton_serial.Size = new System.Drawing.Size(99, 40);
            this.buton_serial.TabIndex = 1;
            this.buton_serial.TabStop = false;
            this.buton_serial.Tag = "ser";
            this.buton_serial.Text = "SERIAL";
            this.buton_serial.UseVisualStyleBackColor = false;
            this.buton_serial.SizeChanged += new System.EventHandler(this.skaluj_font);
            this.buton_serial.Click += new System.EventHandler(this.buton_ser_par_Click);
            // 
            // presety_combobox
            // 
            this.presety_combobox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.presety_combobox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.presety_combobox.DataSource = this.presety;
            this.presety_combobox.DisplayMember = "tekst";
            this.presety_combobox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.presety_combobox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.presety_combobox.FormattingEnabled = true;
            this.presety_combobox.Location = new System.Drawing.Point(0, 5);
            this.presety_combobox.Margin = new System.Windows.Forms.Padding(0, 5, 10, 0);
            this.presety_combobox.Name = "presety_combobox";
            this.presety_combobox.Size = new System.Drawing.Size(547, 21);
            this.presety_combobox.TabIndex = 12;
            this.presety_combobox.TabStop = false;
            this.presety_combobox.ValueMember = "id";
            this.presety_combobox.SelectionChangeCommitted += new System.EventHandler(this.pamiec_wybrany);
            // 
            // dane
            // 
            this.dane.DataSetName = "dane";
            this.dane.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.dane.Tables.AddRange(new System.Data.DataTable[] {
            this.ustawienia,
            this.presety});
            // 
            // ustawienia
            // 
            this.ustawienia.Columns.AddRange(new System.Data.DataColumn[] {
            this.con_type,
            this.com_port,
            this.ip,
            this.submask,
            this.gateway,
            this.boud,
            this.port,
            this.last_preset,
            this.fps});
            this.ustawienia.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.ustawienia.TableName = "ustawienia";
            // 
            // con_type
            // 
            this.con_type.ColumnName = "con_type";
            this.con_type.DefaultValue = "USB";
            // 
            // com_port
            // 
            this.com_port.ColumnName = "com_port";
            this.com_port.DefaultValue = "";
            // 
            // ip
            // 
            this.ip.ColumnName = "ip";
            this.ip.DefaultValue = "";
            // 
            // submask
            // 
            this.submask.ColumnName = "submask";
            this.submask.DefaultValue = "";
            // 
            // gateway
            // 
            this.gateway.ColumnName = "gateway";
            this.gateway.DefaultValue = "";
            // 
            // boud
            // 
            this.boud.ColumnName = "boud";
            this.boud.DataType = typeof(int);
            this.boud.DefaultValue = 115200;
            // 
            // port
            // 
            this.port.AllowDBNull = false;
            this.port.ColumnName = "port";
            this.port.DataType = typeof(int);
            this.port.DefaultValue = 18190;
            // 
            // last_preset
            // 
            this.last_preset.ColumnName = "last_preset";
            this.last_preset.DataType = typeof(int);
            // 
            // fps
            // 
            this.fps.ColumnName = "fps";
            this.fps.DataType = typeof(int);
            this.fps.DefaultValue = 50;
            // 
            // presety
            // 
            this.presety.Columns.AddRange(new System.Data.DataColumn[] {
            this.name,
            this.ch1_v,
            this.ch1_a,
            this.ch2_v,
            this.ch2_a,
            this.ch3_v,
            this.id,
            this.tekst});
            this.presety.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "id"}, true)});
            this.presety.PrimaryKey = new System.Data.DataColumn[] {
        this.id};
            this.presety.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.presety.TableName = "presety";
            // 
            // name
            // 
            this.name.AllowDBNull = false;
            this.name.ColumnName = "name";
            this.name.DefaultValue = "";
            // 
            // ch1_v
            // 
            this.ch1_v.AllowDBNull = false;
            this.ch1_v.ColumnName = "ch1_v";
            this.ch1_v.DataType = typeof(double);
            this.ch1_v.DefaultValue = 0D;
            // 
            // ch1_a
            // 
            this.ch1_a.AllowDBNull = false;
            this.ch1_a.ColumnName = "ch1_a";
            this.ch1_a.DataType = typeof(double);
            this.ch1_a.DefaultValue = 0D;
            // 
            // ch2_v
            // 
            this.ch2_v.AllowDBNull = false;
            this.ch2_v.ColumnName = "ch2_v";
            this.ch2_v.DataType = typeof(double);
            this.ch2_v.DefaultValue = 0D;
            // 
            // ch2_a
            // 
            this.ch2_a.AllowDBNull = false;
            this.ch2_a.ColumnName = "ch2_a";
            this.ch2_a.DataType = typeof(double);
            this.ch2_a.DefaultValue = 0D;
            // 
            // ch3_v
            // 
            this.ch3_v.ColumnName = "ch3_v";
            this.ch3_v.DefaultValue = "2,5";
            // 
            // id
            // 
            this.id.AllowDBNull = false;
            this.id.AutoIncrement = true;
            this.id.ColumnName = "id";
            this.id.DataType = typeof(int);
            // 
            // tekst
            // 
            this.tekst.ColumnName = "tekst";
            this.tekst.Expression = "name+\': \' +ch1_v+\'/\'+ch1_a+\' - \'+ch2_v+\'/\'+ch2_a+\' - \'+ch3_v";
            this.tekst.ReadOnly = true;
            // 
            // info_label
            // 
            this.info_label.AutoSize = true;
            this.info_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_label.Location = new System.Drawing.Point(560, 0);
            this.info_label.Name = "info_label";
            this.info_label.Size = new System.Drawing.Size(551, 45);
            this.info_label.TabIndex = 13;
            this.info_label.Text = "Not connected:";
            this.info_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // k1_2_wlacz_buton
            // 
            this.k1_2_wlacz_buton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.k1_2_wlacz_buton.AutoSize = true;
            this.k1_2_wlacz_buton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.k1_2_wlacz_buton.BackColor = System.Drawing.Color.Gray;
            this.k1_2_wlacz_buton.FlatAppearance.BorderSize = 0;
            this.k1_2_wlacz_buton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k1_2_wlacz_buton.ForeColor = System.Drawing.Color.Black;
            this.k1_2_wlacz_buton.Location = new System.Drawing.Point(441, 15);
            this.k1_2_wlacz_buton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.k1_2_wlacz_buton.MinimumSize = new System.Drawing.Size(0, 40);
            this.k1_2_wlacz_buton.Name = "k1_2_wlacz_buton";
            this.k1_2_wlacz_buton.Size = new System.Drawing.Size(100, 40);
            this.k1_2_wlacz_buton.TabIndex = 4;
            this.k1_2_wlacz_buton.TabStop = false;
            this.k1_2_wlacz_buton.Tag = "12";
            this.k1_2_wlacz_buton.Text = "CH1 + CH2";
            this.k1_2_wlacz_buton.UseVisualStyleBackColor = false;
            this.k1_2_wlacz_buton.SizeChanged += new System.EventHandler(this.skaluj_font);
            this.k1_2_wlacz_buton.Click += new System.EventHandler(this.buton_k1_2_wlacz_click);
            // 
            // k1_A_label
            // 
            this.k1_A_label.AutoSize = true;
            this.k1_A_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_A_label.Location = new System.Drawing.Point(0, 0);
            this.k1_A_label.Margin = new System.Windows.Forms.Padding(0);
            this.k1_A_label.Name = "k1_A_label";
            this.k1_A_label.Size = new System.Drawing.Size(54, 70);
            this.k1_A_label.TabIndex = 0;
            this.k1_A_label.Text = "A";
            this.k1_A_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k1_a_set_input
            // 
            this.k1_a_set_input.AutoSize = true;
            this.k1_a_set_input.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.k1_a_set_input.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.k1_a_set_input.DecimalPlaces = 3;
            this.k1_a_set_input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_a_set_input.ForeColor = System.Drawing.Color.Silver;
            this.k1_a_set_input.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.k1_a_set_input.Location = new System.Drawing.Point(54, 0);
            this.k1_a_set_input.Margin = new System.Windows.Forms.Padding(0);
            this.k1_a_set_input.Maximum = new decimal(new int[] {
            51,
            0,
            0,
            65536});
            this.k1_a_set_input.Name = "k1_a_set_input";
            this.k1_a_set_input.Size = new System.Drawing.Size(245, 16);
            this.k1_a_set_input.TabIndex = 3;
            this.k1_a_set_input.TabStop = false;
            this.k1_a_set_input.Tag = "1|ISET|0.000";
            this.k1_a_set_input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.k1_a_set_input.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.k1_a_set_input.Enter += new System.EventHandler(this.kanaly_set_fokus);
            this.k1_a_set_input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_set_input_KeyDown);
            this.k1_a_set_input.Leave += new System.EventHandler(this.kanaly_set_leve);
            // 
            // k1_cc_label
            // 
            this.k1_cc_label.AutoSize = true;
            this.k1_cc_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_cc_label.Location = new System.Drawing.Point(523, 0);
            this.k1_cc_label.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.k1_cc_label.Name = "k1_cc_label";
            this.k1_cc_label.Size = new System.Drawing.Size(21, 70);
            this.k1_cc_label.TabIndex = 10;
            this.k1_cc_label.Text = "CC";
            this.k1_cc_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k1_cv_label
            // 
            this.k1_cv_label.AutoSize = true;
            this.k1_cv_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_cv_label.Location = new System.Drawing.Point(500, 0);
            this.k1_cv_label.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.k1_cv_label.Name = "k1_cv_label";
            this.k1_cv_label.Size = new System.Drawing.Size(21, 70);
            this.k1_cv_label.TabIndex = 11;
            this.k1_cv_label.Text = "CV";
            this.k1_cv_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k1_nazwa_label
            // 
            this.k1_nazwa_label.AutoEllipsis = true;
            this.k1_nazwa_label.AutoSize = true;
            this.k1_nazwa_label.BackColor = System.Drawing.Color.Transparent;
            this.k1_nazwa_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_nazwa_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k1_nazwa_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.k1_nazwa_label.ForeColor = System.Drawing.Color.Transparent;
            this.k1_nazwa_label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.k1_nazwa_label.Location = new System.Drawing.Point(0, 0);
            this.k1_nazwa_label.Margin = new System.Windows.Forms.Padding(0);
            this.k1_nazwa_label.Name = "k1_nazwa_label";
            this.k1_nazwa_label.Size = new System.Drawing.Size(499, 70);
            this.k1_nazwa_label.TabIndex = 12;
            this.k1_nazwa_label.Tag = "Ch 1";
            this.k1_nazwa_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.k1_nazwa_label.UseCompatibleTextRendering = true;
            this.k1_nazwa_label.Paint += new System.Windows.Forms.PaintEventHandler(this.label_gradient);
            // 
            // k1_a_out_label
            // 
            this.k1_a_out_label.AutoSize = true;
            this.k1_a_out_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_a_out_label.Location = new System.Drawing.Point(299, 0);
            this.k1_a_out_label.Margin = new System.Windows.Forms.Padding(0);
            this.k1_a_out_label.Name = "k1_a_out_label";
            this.k1_a_out_label.Size = new System.Drawing.Size(246, 70);
            this.k1_a_out_label.TabIndex = 12;
            this.k1_a_out_label.Text = "0,000";
            this.k1_a_out_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k1_out_label
            // 
            this.k1_out_label.AutoSize = true;
            this.k1_out_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_out_label.Location = new System.Drawing.Point(299, 0);
            this.k1_out_label.Margin = new System.Windows.Forms.Padding(0);
            this.k1_out_label.Name = "k1_out_label";
            this.k1_out_label.Size = new System.Drawing.Size(246, 30);
            this.k1_out_label.TabIndex = 2;
            this.k1_out_label.Text = "OUT";
            this.k1_out_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // k1_v_out_label
            // 
            this.k1_v_out_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_v_out_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k1_v_out_label.Location = new System.Drawing.Point(299, 30);
            this.k1_v_out_label.Margin = new System.Windows.Forms.Padding(0);
            this.k1_v_out_label.Name = "k1_v_out_label";
            this.k1_v_out_label.Size = new System.Drawing.Size(246, 70);
            this.k1_v_out_label.TabIndex = 13;
            this.k1_v_out_label.Text = "0,00";
            this.k1_v_out_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k1_set_label
            // 
            this.k1_set_label.AutoSize = true;
            this.k1_set_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_set_label.Location = new System.Drawing.Point(54, 0);
            this.k1_set_label.Margin = new System.Windows.Forms.Padding(0);
            this.k1_set_label.Name = "k1_set_label";
            this.k1_set_label.Size = new System.Drawing.Size(245, 30);
            this.k1_set_label.TabIndex = 1;
            this.k1_set_label.Text = "SET";
            this.k1_set_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // k1_V_label
            // 
            this.k1_V_label.BackColor = System.Drawing.Color.Transparent;
            this.k1_V_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_V_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k1_V_label.Location = new System.Drawing.Point(0, 30);
            this.k1_V_label.Margin = new System.Windows.Forms.Padding(0);
            this.k1_V_label.Name = "k1_V_label";
            this.k1_V_label.Size = new System.Drawing.Size(54, 70);
            this.k1_V_label.TabIndex = 0;
            this.k1_V_label.Tag = "V";
            this.k1_V_label.Text = "V";
            this.k1_V_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k1_v_set_input
            // 
            this.k1_v_set_input.AccessibleDescription = "";
            this.k1_v_set_input.AutoSize = true;
            this.k1_v_set_input.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.k1_v_set_input.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.k1_v_set_input.DecimalPlaces = 2;
            this.k1_v_set_input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1_v_set_input.ForeColor = System.Drawing.Color.Silver;
            this.k1_v_set_input.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.k1_v_set_input.Location = new System.Drawing.Point(54, 30);
            this.k1_v_set_input.Margin = new System.Windows.Forms.Padding(0);
            this.k1_v_set_input.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.k1_v_set_input.Name = "k1_v_set_input";
            this.k1_v_set_input.Size = new System.Drawing.Size(245, 16);
            this.k1_v_set_input.TabIndex = 2;
            this.k1_v_set_input.TabStop = false;
            this.k1_v_set_input.Tag = "1|VSET|00.00";
            this.k1_v_set_input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.k1_v_set_input.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.k1_v_set_input.Enter += new System.EventHandler(this.kanaly_set_fokus);
            this.k1_v_set_input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_set_input_KeyDown);
            this.k1_v_set_input.Leave += new System.EventHandler(this.kanaly_set_leve);
            // 
            // k1_wlacz_buton
            // 
            this.k1_wlacz_buton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.k1_wlacz_buton.AutoSize = true;
            this.k1_wlacz_buton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.k1_wlacz_buton.BackColor = System.Drawing.Color.Gray;
            this.k1_wlacz_buton.FlatAppearance.BorderSize = 0;
            this.k1_wlacz_buton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k1_wlacz_buton.ForeColor = System.Drawing.Color.Black;
            this.k1_wlacz_buton.Location = new System.Drawing.Point(223, 15);
            this.k1_wlacz_buton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.k1_wlacz_buton.MinimumSize = new System.Drawing.Size(0, 40);
            this.k1_wlacz_buton.Name = "k1_wlacz_buton";
            this.k1_wlacz_buton.Size = new System.Drawing.Size(99, 40);
            this.k1_wlacz_buton.TabIndex = 0;
            this.k1_wlacz_buton.TabStop = false;
            this.k1_wlacz_buton.Tag = "1";
            this.k1_wlacz_buton.Text = "CH1";
            this.k1_wlacz_buton.UseVisualStyleBackColor = false;
            this.k1_wlacz_buton.SizeChanged += new System.EventHandler(this.skaluj_font);
            this.k1_wlacz_buton.Click += new System.EventHandler(this.buton_wlacz_click);
            // 
            // k2_A_label
            // 
            this.k2_A_label.AutoSize = true;
            this.k2_A_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_A_label.Location = new System.Drawing.Point(0, 0);
            this.k2_A_label.Margin = new System.Windows.Forms.Padding(0);
            this.k2_A_label.Name = "k2_A_label";
            this.k2_A_label.Size = new System.Drawing.Size(54, 70);
            this.k2_A_label.TabIndex = 0;
            this.k2_A_label.Text = "A";
            this.k2_A_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k2_a_set_input
            // 
            this.k2_a_set_input.AutoSize = true;
            this.k2_a_set_input.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.k2_a_set_input.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.k2_a_set_input.DecimalPlaces = 3;
            this.k2_a_set_input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_a_set_input.ForeColor = System.Drawing.Color.Silver;
            this.k2_a_set_input.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.k2_a_set_input.Location = new System.Drawing.Point(54, 0);
            this.k2_a_set_input.Margin = new System.Windows.Forms.Padding(0);
            this.k2_a_set_input.Maximum = new decimal(new int[] {
            51,
            0,
            0,
            65536});
            this.k2_a_set_input.Name = "k2_a_set_input";
            this.k2_a_set_input.Size = new System.Drawing.Size(245, 16);
            this.k2_a_set_input.TabIndex = 5;
            this.k2_a_set_input.TabStop = false;
            this.k2_a_set_input.Tag = "2|ISET|0.000";
            this.k2_a_set_input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.k2_a_set_input.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.k2_a_set_input.Enter += new System.EventHandler(this.kanaly_set_fokus);
            this.k2_a_set_input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_set_input_KeyDown);
            this.k2_a_set_input.Leave += new System.EventHandler(this.kanaly_set_leve);
            // 
            // k2_cc_label
            // 
            this.k2_cc_label.AutoSize = true;
            this.k2_cc_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_cc_label.ForeColor = System.Drawing.Color.Gray;
            this.k2_cc_label.Location = new System.Drawing.Point(522, 0);
            this.k2_cc_label.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.k2_cc_label.Name = "k2_cc_label";
            this.k2_cc_label.Size = new System.Drawing.Size(21, 68);
            this.k2_cc_label.TabIndex = 10;
            this.k2_cc_label.Text = "CC";
            this.k2_cc_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k2_cv_label
            // 
            this.k2_cv_label.AutoSize = true;
            this.k2_cv_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_cv_label.ForeColor = System.Drawing.Color.Gray;
            this.k2_cv_label.Location = new System.Drawing.Point(499, 0);
            this.k2_cv_label.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.k2_cv_label.Name = "k2_cv_label";
            this.k2_cv_label.Size = new System.Drawing.Size(21, 68);
            this.k2_cv_label.TabIndex = 12;
            this.k2_cv_label.Text = "CV";
            this.k2_cv_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k2_nazwa_label
            // 
            this.k2_nazwa_label.AutoEllipsis = true;
            this.k2_nazwa_label.AutoSize = true;
            this.k2_nazwa_label.BackColor = System.Drawing.Color.Transparent;
            this.k2_nazwa_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_nazwa_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k2_nazwa_label.Location = new System.Drawing.Point(1, 0);
            this.k2_nazwa_label.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.k2_nazwa_label.Name = "k2_nazwa_label";
            this.k2_nazwa_label.Size = new System.Drawing.Size(496, 68);
            this.k2_nazwa_label.TabIndex = 11;
            this.k2_nazwa_label.Tag = "Ch 2";
            this.k2_nazwa_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.k2_nazwa_label.Paint += new System.Windows.Forms.PaintEventHandler(this.label_gradient);
            // 
            // k2_a_out_label
            // 
            this.k2_a_out_label.AutoSize = true;
            this.k2_a_out_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_a_out_label.Location = new System.Drawing.Point(299, 0);
            this.k2_a_out_label.Margin = new System.Windows.Forms.Padding(0);
            this.k2_a_out_label.Name = "k2_a_out_label";
            this.k2_a_out_label.Size = new System.Drawing.Size(247, 70);
            this.k2_a_out_label.TabIndex = 17;
            this.k2_a_out_label.Text = "0,000";
            this.k2_a_out_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k2_out_label
            // 
            this.k2_out_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_out_label.Location = new System.Drawing.Point(299, 0);
            this.k2_out_label.Margin = new System.Windows.Forms.Padding(0);
            this.k2_out_label.Name = "k2_out_label";
            this.k2_out_label.Size = new System.Drawing.Size(247, 30);
            this.k2_out_label.TabIndex = 2;
            this.k2_out_label.Text = "OUT";
            this.k2_out_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // k2_v_out_label
            // 
            this.k2_v_out_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_v_out_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k2_v_out_label.Location = new System.Drawing.Point(299, 30);
            this.k2_v_out_label.Margin = new System.Windows.Forms.Padding(0);
            this.k2_v_out_label.Name = "k2_v_out_label";
            this.k2_v_out_label.Size = new System.Drawing.Size(247, 70);
            this.k2_v_out_label.TabIndex = 18;
            this.k2_v_out_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k2_set_label
            // 
            this.k2_set_label.AutoSize = true;
            this.k2_set_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_set_label.Location = new System.Drawing.Point(54, 0);
            this.k2_set_label.Margin = new System.Windows.Forms.Padding(0);
            this.k2_set_label.Name = "k2_set_label";
            this.k2_set_label.Size = new System.Drawing.Size(245, 30);
            this.k2_set_label.TabIndex = 1;
            this.k2_set_label.Text = "SET";
            this.k2_set_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // k2_V_label
            // 
            this.k2_V_label.AutoSize = true;
            this.k2_V_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_V_label.Location = new System.Drawing.Point(0, 30);
            this.k2_V_label.Margin = new System.Windows.Forms.Padding(0);
            this.k2_V_label.Name = "k2_V_label";
            this.k2_V_label.Size = new System.Drawing.Size(54, 70);
            this.k2_V_label.TabIndex = 0;
            this.k2_V_label.Text = "V";
            this.k2_V_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k2_v_set_input
            // 
            this.k2_v_set_input.AutoSize = true;
            this.k2_v_set_input.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.k2_v_set_input.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.k2_v_set_input.DecimalPlaces = 2;
            this.k2_v_set_input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k2_v_set_input.ForeColor = System.Drawing.Color.Silver;
            this.k2_v_set_input.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.k2_v_set_input.Location = new System.Drawing.Point(54, 30);
            this.k2_v_set_input.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.k2_v_set_input.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.k2_v_set_input.Name = "k2_v_set_input";
            this.k2_v_set_input.Size = new System.Drawing.Size(245, 16);
            this.k2_v_set_input.TabIndex = 4;
            this.k2_v_set_input.TabStop = false;
            this.k2_v_set_input.Tag = "2|VSET|00.00";
            this.k2_v_set_input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.k2_v_set_input.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.k2_v_set_input.Enter += new System.EventHandler(this.kanaly_set_fokus);
            this.k2_v_set_input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_set_input_KeyDown);
            this.k2_v_set_input.Leave += new System.EventHandler(this.kanaly_set_leve);
            // 
            // k2_wlacz_buton
            // 
            this.k2_wlacz_buton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.k2_wlacz_buton.AutoSize = true;
            this.k2_wlacz_buton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.k2_wlacz_buton.BackColor = System.Drawing.Color.Gray;
            this.k2_wlacz_buton.FlatAppearance.BorderSize = 0;
            this.k2_wlacz_buton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k2_wlacz_buton.ForeColor = System.Drawing.Color.Black;
            this.k2_wlacz_buton.Location = new System.Drawing.Point(332, 15);
            this.k2_wlacz_buton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.k2_wlacz_buton.MinimumSize = new System.Drawing.Size(0, 40);
            this.k2_wlacz_buton.Name = "k2_wlacz_buton";
            this.k2_wlacz_buton.Size = new System.Drawing.Size(99, 40);
            this.k2_wlacz_buton.TabIndex = 3;
            this.k2_wlacz_buton.TabStop = false;
            this.k2_wlacz_buton.Tag = "2";
            this.k2_wlacz_buton.Text = "CH2";
            this.k2_wlacz_buton.UseVisualStyleBackColor = false;
            this.k2_wlacz_buton.SizeChanged += new System.EventHandler(this.skaluj_font);
            this.k2_wlacz_buton.Click += new System.EventHandler(this.buton_wlacz_click);
            // 
            // k3_nazwa_label
            // 
            this.k3_nazwa_label.AutoSize = true;
            this.k3_nazwa_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k3_nazwa_label.Location = new System.Drawing.Point(0, 0);
            this.k3_nazwa_label.Margin = new System.Windows.Forms.Padding(0);
            this.k3_nazwa_label.Name = "k3_nazwa_label";
            this.k3_nazwa_label.Size = new System.Drawing.Size(299, 70);
            this.k3_nazwa_label.TabIndex = 0;
            this.k3_nazwa_label.Tag = "Ch 3";
            this.k3_nazwa_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.k3_nazwa_label.Paint += new System.Windows.Forms.PaintEventHandler(this.label_gradient);
            // 
            // k3_v_set_25_buton
            // 
            this.k3_v_set_25_buton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.k3_v_set_25_buton.AutoSize = true;
            this.k3_v_set_25_buton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.k3_v_set_25_buton.BackColor = System.Drawing.Color.Gray;
            this.k3_v_set_25_buton.FlatAppearance.BorderSize = 0;
            this.k3_v_set_25_buton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k3_v_set_25_buton.ForeColor = System.Drawing.Color.Black;
            this.k3_v_set_25_buton.Location = new System.Drawing.Point(304, 15);
            this.k3_v_set_25_buton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.k3_v_set_25_buton.MinimumSize = new System.Drawing.Size(0, 40);
            this.k3_v_set_25_buton.Name = "k3_v_set_25_buton";
            this.k3_v_set_25_buton.Size = new System.Drawing.Size(71, 40);
            this.k3_v_set_25_buton.TabIndex = 11;
            this.k3_v_set_25_buton.TabStop = false;
            this.k3_v_set_25_buton.Tag = "2.5";
            this.k3_v_set_25_buton.Text = "2,5 V";
            this.k3_v_set_25_buton.UseVisualStyleBackColor = false;
            this.k3_v_set_25_buton.SizeChanged += new System.EventHandler(this.skaluj_font);
            this.k3_v_set_25_buton.Click += new System.EventHandler(this.buton_kanal3_v_set_);
            // 
            // k3_v_set_30_buton
            // 
            this.k3_v_set_30_buton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.k3_v_set_30_buton.AutoSize = true;
            this.k3_v_set_30_buton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.k3_v_set_30_buton.BackColor = System.Drawing.Color.Gray;
            this.k3_v_set_30_buton.FlatAppearance.BorderSize = 0;
            this.k3_v_set_30_buton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k3_v_set_30_buton.ForeColor = System.Drawing.Color.Black;
            this.k3_v_set_30_buton.Location = new System.Drawing.Point(385, 15);
            this.k3_v_set_30_buton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.k3_v_set_30_buton.MinimumSize = new System.Drawing.Size(0, 40);
            this.k3_v_set_30_buton.Name = "k3_v_set_30_buton";
            this.k3_v_set_30_buton.Size = new System.Drawing.Size(71, 40);
            this.k3_v_set_30_buton.TabIndex = 2;
            this.k3_v_set_30_buton.TabStop = false;
            this.k3_v_set_30_buton.Tag = "3.3";
            this.k3_v_set_30_buton.Text = "3,3 V";
            this.k3_v_set_30_buton.UseVisualStyleBackColor = false;
            this.k3_v_set_30_buton.SizeChanged += new System.EventHandler(this.skaluj_font);
            this.k3_v_set_30_buton.Click += new System.EventHandler(this.buton_kanal3_v_set_);
            // 
            // k3_v_set_50_buton
            // 
            this.k3_v_set_50_buton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.k3_v_set_50_buton.AutoSize = true;
            this.k3_v_set_50_buton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.k3_v_set_50_buton.BackColor = System.Drawing.Color.Gray;
            this.k3_v_set_50_buton.FlatAppearance.BorderSize = 0;
            this.k3_v_set_50_buton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.k3_v_set_50_buton.ForeColor = System.Drawing.Color.Black;
            this.k3_v_set_50_buton.Location = new System.Drawing.Point(466, 15);
            this.k3_v_set_50_buton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.k3_v_set_50_buton.MinimumSize = new System.Drawing.Size(0, 40);
            this.k3_v_set_50_buton.Name = "k3_v_set_50_buton";
            this.k3_v_set_50_buton.Size = new System.Drawing.Size(74, 40);
            this.k3_v_set_50_buton.TabIndex = 3;
            this.k3_v_set_50_buton.TabStop = false;
            this.k3_v_set_50_buton.Tag = "5.0";
            this.k3_v_set_50_buton.Text = "5,0 V";
            this.k3_v_set_50_buton.UseVisualStyleBackColor = false;
            this.k3_v_set_50_buton.SizeChanged += new System.EventHandler(this.skaluj_font);
            this.k3_v_set_50_buton.Click += new System.EventHandler(this.buton_kanal3_v_set_);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0, 637);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.CausesValidation = false;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(555, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel2.Name = "panel2";
            this.tableLayoutPanel1.SetRowSpan(this.panel2, 5);
            this.panel2.Size = new System.Drawing.Size(3, 486);
            this.panel2.TabIndex = 22;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel8, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel9, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel10, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.wykres_k1_panel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.wykres_k2_panel, 2, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 45);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1114, 606);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.buton_k2_wyk_zmniejsz);
            this.panel4.Controls.Add(this.buton_k2_wyk_powieksz);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(568, 250);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(546, 30);
            this.panel4.TabIndex = 26;
            // 
            // buton_k2_wyk_zmniejsz
            // 
            this.buton_k2_wyk_zmniejsz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buton_k2_wyk_zmniejsz.Dock = System.Windows.Forms.DockStyle.Right;
            this.buton_k2_wyk_zmniejsz.FlatAppearance.BorderSize = 0;
            this.buton_k2_wyk_zmniejsz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buton_k2_wyk_zmniejsz.Location = new System.Drawing.Point(496, 0);
            this.buton_k2_wyk_zmniejsz.Margin = new System.Windows.Forms.Padding(0);
            this.buton_k2_wyk_zmniejsz.Name = "buton_k2_wyk_zmniejsz";
            this.buton_k2_wyk_zmniejsz.Size = new System.Drawing.Size(25, 30);
            this.buton_k2_wyk_zmniejsz.TabIndex = 25;
            this.buton_k2_wyk_zmniejsz.Tag = "2|-";
            this.buton_k2_wyk_zmniejsz.Text = "-";
            this.buton_k2_wyk_zmniejsz.UseVisualStyleBackColor = true;
            this.buton_k2_wyk_zmniejsz.Click += new System.EventHandler(this.buton_wykres_skala_clik);
            // 
            // buton_k2_wyk_powieksz
            // 
            this.buton_k2_wyk_powieksz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buton_k2_wyk_powieksz.Dock = System.Windows.Forms.DockStyle.Right;
            this.buton_k2_wyk_powieksz.FlatAppearance.BorderSize = 0;
            this.buton_k2_wyk_powieksz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buton_k2_wyk_powieksz.Location = new System.Drawing.Point(521, 0);
            this.buton_k2_wyk_powieksz.Margin = new System.Windows.Forms.Padding(0);
            this.buton_k2_wyk_powieksz.Name = "buton_k2_wyk_powieksz";
            this.buton_k2_wyk_powieksz.Size = new System.Drawing.Size(25, 30);
            this.buton_k2_wyk_powieksz.TabIndex = 24;
            this.buton_k2_wyk_powieksz.Tag = "2|+";
            this.buton_k2_wyk_powieksz.Text = "+";
            this.buton_k2_wyk_powieksz.UseVisualStyleBackColor = true;
            this.buton_k2_wyk_powieksz.Click += new System.EventHandler(this.buton_wykres_skala_clik);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.k1_cc_label, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.k1_cv_label, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.k1_nazwa_label, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(545, 70);
            this.tableLayoutPanel6.TabIndex = 15;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.k2_cc_label, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.k2_nazwa_label, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.k2_cv_label, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(569, 1);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(544, 68);
            this.tableLayoutPanel7.TabIndex = 16;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel5.Controls.Add(this.k1_a_set_input, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.k1_a_out_label, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.k1_A_label, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 180);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(545, 70);
            this.tableLayoutPanel5.TabIndex = 17;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel4.Controls.Add(this.k1_set_label, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.k1_out_label, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.k1_v_out_label, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.k1_v_set_input, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.k1_V_label, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 70);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(545, 100);
            this.tableLayoutPanel4.TabIndex = 15;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.ColumnCount = 4;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel8.Controls.Add(this.k3_nazwa_label, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.k3_v_set_25_buton, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.k3_v_set_30_buton, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.k3_v_set_50_buton, 3, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 486);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(545, 70);
            this.tableLayoutPanel8.TabIndex = 19;
            this.tableLayoutPanel8.SizeChanged += new System.EventHandler(this.skaluj_font);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.ColumnCount = 5;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.Controls.Add(this.buton_serial, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.k1_2_wlacz_buton, 4, 0);
            this.tableLayoutPanel9.Controls.Add(this.k2_wlacz_buton, 3, 0);
            this.tableLayoutPanel9.Controls.Add(this.k1_wlacz_buton, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.buton_parallel, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(568, 486);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(546, 70);
            this.tableLayoutPanel9.TabIndex = 20;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel10, 3);
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.presety_combobox, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.info_label, 1, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 561);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(1114, 45);
            this.tableLayoutPanel10.TabIndex = 21;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel2.Controls.Add(this.k2_v_set_input, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.k2_set_label, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.k2_out_label, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.k2_v_out_label, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.k2_V_label, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(568, 70);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(546, 100);
            this.tableLayoutPanel2.TabIndex = 16;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel3.Controls.Add(this.k2_a_set_input, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.k2_a_out_label, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.k2_A_label, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(568, 180);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(546, 70);
            this.tableLayoutPanel3.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buton_k1_wyk_zmniejsz);
            this.panel3.Controls.Add(this.buton_k1_wyk_powieksz);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 250);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(545, 30);
            this.panel3.TabIndex = 25;
            // 
            // buton_k1_wyk_zmniejsz
            // 
            this.buton_k1_wyk_zmniejsz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buton_k1_wyk_zmniejsz.Dock = System.Windows.Forms.DockStyle.Right;
            this.buton_k1_wyk_zmniejsz.FlatAppearance.BorderSize = 0;
            this.buton_k1_wyk_zmniejsz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buton_k1_wyk_zmniejsz.Location = new System.Drawing.Point(495, 0);
            this.buton_k1_wyk_zmniejsz.Margin = new System.Windows.Forms.Padding(0);
            this.buton_k1_wyk_zmniejsz.Name = "buton_k1_wyk_zmniejsz";
            this.buton_k1_wyk_zmniejsz.Size = new System.Drawing.Size(25, 30);
            this.buton_k1_wyk_zmniejsz.TabIndex = 25;
            this.buton_k1_wyk_zmniejsz.Tag = "1|-";
            this.buton_k1_wyk_zmniejsz.Text = "-";
            this.buton_k1_wyk_zmniejsz.UseVisualStyleBackColor = true;
            this.buton_k1_wyk_zmniejsz.Click += new System.EventHandler(this.buton_wykres_skala_clik);
            // 
            // buton_k1_wyk_powieksz
            // 
            this.buton_k1_wyk_powieksz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buton_k1_wyk_powieksz.Dock = System.Windows.Forms.DockStyle.Right;
            this.buton_k1_wyk_powieksz.FlatAppearance.BorderSize = 0;
            this.buton_k1_wyk_powieksz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buton_k1_wyk_powieksz.Location = new System.Drawing.Point(520, 0);
            this.buton_k1_wyk_powieksz.Margin = new System.Windows.Forms.Padding(0);
            this.buton_k1_wyk_powieksz.Name = "buton_k1_wyk_powieksz";
            this.buton_k1_wyk_powieksz.Size = new System.Drawing.Size(25, 30);
            this.buton_k1_wyk_powieksz.TabIndex = 24;
            this.buton_k1_wyk_powieksz.Tag = "1|+";
            this.buton_k1_wyk_powieksz.Text = "+";
            this.buton_k1_wyk_powieksz.UseVisualStyleBackColor = true;
            this.buton_k1_wyk_powieksz.Click += new System.EventHandler(this.buton_wykres_skala_clik);
            // 
            // menu_gora
            // 
            this.menu_gora.AutoSize = false;
            this.menu_gora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.menu_gora.Font = new System.Drawing.Font("Arial", 9F);
            this.menu_gora.GripMargin = new System.Windows.Forms.Padding(0);
            this.menu_gora.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_gora_main,
            this.menu_gora_config});
            this.menu_gora.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menu_gora.Location = new System.Drawing.Point(0, 0);
            this.menu_gora.Name = "menu_gora";
            this.menu_gora.Padding = new System.Windows.Forms.Padding(0);
            this.menu_gora.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menu_gora.Size = new System.Drawing.Size(1134, 35);
            this.menu_gora.TabIndex = 16;
            // 
            // menu_gora_main
            // 
            this.menu_gora_main.Name = "menu_gora_main";
            this.menu_gora_main.Size = new System.Drawing.Size(45, 35);
            this.menu_gora_main.Text = "Main";
            this.menu_gora_main.Click += new System.EventHandler(this.menu_gora_main_Click);
            // 
            // menu_gora_config
            // 
            this.menu_gora_config.Name = "menu_gora_config";
            this.menu_gora_config.Size = new System.Drawing.Size(55, 35);
            this.menu_gora_config.Text = "Config";
            this.menu_gora_config.Click += new System.EventHandler(this.menu_gora_config_Click);
            // 
            // panel3_glowny
            // 
            this.panel3_glowny.AutoSize = true;
            this.panel3_glowny.Controls.Add(this.tableLayoutPanel1);
            this.panel3_glowny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3_glowny.Location = new System.Drawing.Point(0, 0);
            this.panel3_glowny.Margin = new System.Windows.Forms.Padding(0);
            this.panel3_glowny.Name = "panel3_glowny";
            this.panel3_glowny.Padding = new System.Windows.Forms.Padding(10, 45, 10, 10);
            this.panel3_glowny.Size = new System.Drawing.Size(1134, 661);
            this.panel3_glowny.TabIndex = 17;
            this.panel3_glowny.Visible = false;
            // 
            // konfig_panel
            // 
            this.konfig_panel.AutoSize = true;
            this.konfig_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.konfig_panel.Controls.Add(this.tableLayoutPanel13);
            this.konfig_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.konfig_panel.Location = new System.Drawing.Point(0, 0);
            this.konfig_panel.Margin = new System.Windows.Forms.Padding(0);
            this.konfig_panel.Name = "konfig_panel";
            this.konfig_panel.Padding = new System.Windows.Forms.Padding(10, 40, 10, 10);
            this.konfig_panel.Size = new System.Drawing.Size(1134, 661);
            this.konfig_panel.TabIndex = 18;
            this.konfig_panel.Visible = false;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.konfig_save, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.dataGridView1, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(10, 40);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(1114, 611);
            this.tableLayoutPanel13.TabIndex = 4;
            // 
            // konfig_save
            // 
            this.konfig_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.konfig_save.AutoSize = true;
            this.konfig_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.konfig_save.Location = new System.Drawing.Point(482, 573);
            this.konfig_save.MaximumSize = new System.Drawing.Size(150, 0);
            this.konfig_save.MinimumSize = new System.Drawing.Size(150, 0);
            this.konfig_save.Name = "konfig_save";
            this.konfig_save.Size = new System.Drawing.Size(150, 35);
            this.konfig_save.TabIndex = 1;
            this.konfig_save.Text = "Save + Apply";
            this.konfig_save.UseVisualStyleBackColor = true;
            this.konfig_save.Click += new System.EventHandler(this.button_config_apply_click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Gray;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(5);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 35;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.ch1vDataGridViewTextBoxColumn,
            this.ch1aDataGridViewTextBoxColumn,
            this.ch2vDataGridViewTextBoxColumn,
            this.ch2aDataGridViewTextBoxColumn,
            this.ch3vDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.tekstDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "presety";
            this.dataGridView1.DataSource = this.dane;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 285);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 35;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.Size = new System.Drawing.Size(1114, 285);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.nameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Preset name";
            this.nameDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.nameDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameDataGridViewTextBoxColumn.ToolTipText = "Enter preset name (max. 20 sings)";
            // 
            // ch1vDataGridViewTextBoxColumn
            // 
            this.ch1vDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ch1vDataGridViewTextBoxColumn.DataPropertyName = "ch1_v";
            this.ch1vDataGridViewTextBoxColumn.HeaderText = "Ch 1 voltage";
            this.ch1vDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.ch1vDataGridViewTextBoxColumn.Name = "ch1vDataGridViewTextBoxColumn";
            this.ch1vDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ch1vDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ch1vDataGridViewTextBoxColumn.Width = 82;
            // 
            // ch1aDataGridViewTextBoxColumn
            // 
            this.ch1aDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ch1aDataGridViewTextBoxColumn.DataPropertyName = "ch1_a";
            this.ch1aDataGridViewTextBoxColumn.HeaderText = "Ch 1 current";
            this.ch1aDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.ch1aDataGridViewTextBoxColumn.Name = "ch1aDataGridViewTextBoxColumn";
            this.ch1aDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ch1aDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ch1aDataGridViewTextBoxColumn.Width = 80;
            // 
            // ch2vDataGridViewTextBoxColumn
            // 
            this.ch2vDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ch2vDataGridViewTextBoxColumn.DataPropertyName = "ch2_v";
            this.ch2vDataGridViewTextBoxColumn.HeaderText = "Ch 2 voltage";
            this.ch2vDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.ch2vDataGridViewTextBoxColumn.Name = "ch2vDataGridViewTextBoxColumn";
            this.ch2vDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ch2vDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ch2vDataGridViewTextBoxColumn.Width = 82;
            // 
            // ch2aDataGridViewTextBoxColumn
            // 
            this.ch2aDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ch2aDataGridViewTextBoxColumn.DataPropertyName = "ch2_a";
            this.ch2aDataGridViewTextBoxColumn.HeaderText = "Ch 2 current";
            this.ch2aDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.ch2aDataGridViewTextBoxColumn.Name = "ch2aDataGridViewTextBoxColumn";
            this.ch2aDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ch2aDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ch2aDataGridViewTextBoxColumn.Width = 80;
            // 
            // ch3vDataGridViewTextBoxColumn
            // 
            this.ch3vDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ch3vDataGridViewTextBoxColumn.DataPropertyName = "ch3_v";
            this.ch3vDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3vDataGridViewTextBoxColumn.HeaderText = "Ch 3 voltage";
            this.ch3vDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "2,5",
            "3,3",
            "5,0"});
            this.ch3vDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.ch3vDataGridViewTextBoxColumn.Name = "ch3vDataGridViewTextBoxColumn";
            this.ch3vDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ch3vDataGridViewTextBoxColumn.Width = 82;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // tekstDataGridViewTextBoxColumn
            // 
            this.tekstDataGridViewTextBoxColumn.DataPropertyName = "tekst";
            this.tekstDataGridViewTextBoxColumn.HeaderText = "tekst";
            this.tekstDataGridViewTextBoxColumn.Name = "tekstDataGridViewTextBoxColumn";
            this.tekstDataGridViewTextBoxColumn.ReadOnly = true;
            this.tekstDataGridViewTextBoxColumn.Visible = false;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.table_panel_ustawienia, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.konfig_info_label, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(1114, 285);
            this.tableLayoutPanel11.TabIndex = 2;
            // 
            // table_panel_ustawienia
            // 
            this.table_panel_ustawienia.AutoScroll = true;
            this.table_panel_ustawienia.ColumnCount = 2;
            this.table_panel_ustawienia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_panel_ustawienia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_panel_ustawienia.Controls.Add(this.label_datek, 0, 12);
            this.table_panel_ustawienia.Controls.Add(this.label4, 0, 11);
            this.table_panel_ustawienia.Controls.Add(this.label3, 0, 10);
            this.table_panel_ustawienia.Controls.Add(this.ust_mac, 1, 9);
            this.table_panel_ustawienia.Controls.Add(this.label1, 0, 9);
            this.table_panel_ustawienia.Controls.Add(this.textBox2, 1, 3);
            this.table_panel_ustawienia.Controls.Add(this.label2, 0, 2);
            this.table_panel_ustawienia.Controls.Add(this.label_usb_settinge, 0, 1);
            this.table_panel_ustawienia.Controls.Add(this.label_con_ttype, 0, 0);
            this.table_panel_ustawienia.Controls.Add(this.ust_connection_type, 1, 0);
            this.table_panel_ustawienia.Controls.Add(this.ust_ip, 1, 5);
            this.table_panel_ustawienia.Controls.Add(this.label_ip, 0, 5);
            this.table_panel_ustawienia.Controls.Add(this.label_mask, 0, 6);
            this.table_panel_ustawienia.Controls.Add(this.ust_submask, 1, 6);
            this.table_panel_ustawienia.Controls.Add(this.label_gateway, 0, 7);
            this.table_panel_ustawienia.Controls.Add(this.ust_gateway, 1, 7);
            this.table_panel_ustawienia.Controls.Add(this.ust_port, 1, 8);
            this.table_panel_ustawienia.Controls.Add(this.label_port, 0, 8);
            this.table_panel_ustawienia.Controls.Add(this.ust_com_port, 1, 2);
            this.table_panel_ustawienia.Controls.Add(this.label_lan_settings, 0, 4);
            this.table_panel_ustawienia.Controls.Add(this.label_boud, 0, 3);
            this.table_panel_ustawienia.Controls.Add(this.ust_fps, 1, 11);
            this.table_panel_ustawienia.Controls.Add(this.datek_link, 1, 12);
            this.table_panel_ustawienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table_panel_ustawienia.Location = new System.Drawing.Point(0, 0);
            this.table_panel_ustawienia.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.table_panel_ustawienia.Name = "table_panel_ustawienia";
            this.table_panel_ustawienia.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.table_panel_ustawienia.RowCount = 13;
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_panel_ustawienia.Size = new System.Drawing.Size(557, 275);
            this.table_panel_ustawienia.TabIndex = 0;
            // 
            // label_datek
            // 
            this.label_datek.AutoSize = true;
            this.label_datek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_datek.Location = new System.Drawing.Point(3, 420);
            this.label_datek.Name = "label_datek";
            this.label_datek.Size = new System.Drawing.Size(259, 35);
            this.label_datek.TabIndex = 21;
            this.label_datek.Text = "...";
            this.label_datek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 396);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "FPS:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.table_panel_ustawienia.SetColumnSpan(this.label3, 2);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Location = new System.Drawing.Point(0, 350);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(530, 35);
            this.label3.TabIndex = 18;
            this.label3.Tag = "naglowek";
            this.label3.Text = "Other";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ust_mac
            // 
            this.ust_mac.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ust_mac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ust_mac.Enabled = false;
            this.ust_mac.Location = new System.Drawing.Point(265, 315);
            this.ust_mac.Margin = new System.Windows.Forms.Padding(0);
            this.ust_mac.Name = "ust_mac";
            this.ust_mac.Size = new System.Drawing.Size(265, 13);
            this.ust_mac.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 326);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Mac:";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dane, "ustawienia.boud", true));
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox2.Location = new System.Drawing.Point(265, 105);
            this.textBox2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(265, 13);
            this.textBox2.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "COM port:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_usb_settinge
            // 
            this.label_usb_settinge.AutoSize = true;
            this.table_panel_ustawienia.SetColumnSpan(this.label_usb_settinge, 2);
            this.label_usb_settinge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_usb_settinge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_usb_settinge.Location = new System.Drawing.Point(0, 35);
            this.label_usb_settinge.Margin = new System.Windows.Forms.Padding(0);
            this.label_usb_settinge.Name = "label_usb_settinge";
            this.label_usb_settinge.Size = new System.Drawing.Size(530, 35);
            this.label_usb_settinge.TabIndex = 13;
            this.label_usb_settinge.Tag = "naglowek";
            this.label_usb_settinge.Text = "USB settings";
            this.label_usb_settinge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_con_ttype
            // 
            this.label_con_ttype.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_con_ttype.AutoSize = true;
            this.label_con_ttype.Location = new System.Drawing.Point(3, 11);
            this.label_con_ttype.Name = "label_con_ttype";
            this.label_con_ttype.Size = new System.Drawing.Size(87, 13);
            this.label_con_ttype.TabIndex = 1;
            this.label_con_ttype.Text = "Connection type:";
            // 
            // ust_connection_type
            // 
            this.ust_connection_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ust_connection_type.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.dane, "ustawienia.con_type", true));
            this.ust_connection_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ust_connection_type.FormattingEnabled = true;
            this.ust_connection_type.Items.AddRange(new object[] {
            "USB",
            "LAN"});
            this.ust_connection_type.Location = new System.Drawing.Point(265, 7);
            this.ust_connection_type.Margin = new System.Windows.Forms.Padding(0);
            this.ust_connection_type.Name = "ust_connection_type";
            this.ust_connection_type.Size = new System.Drawing.Size(265, 21);
            this.ust_connection_type.TabIndex = 0;
            // 
            // ust_ip
            // 
            this.ust_ip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ust_ip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ust_ip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dane, "ustawienia.ip", true));
            this.ust_ip.Location = new System.Drawing.Point(265, 186);
            this.ust_ip.Margin = new System.Windows.Forms.Padding(0);
            this.ust_ip.Name = "ust_ip";
            this.ust_ip.Size = new System.Drawing.Size(265, 13);
            this.ust_ip.TabIndex = 5;
            this.ust_ip.Validating += new System.ComponentModel.CancelEventHandler(this.konfig_lan_sprawdz);
            // 
            // label_ip
            // 
            this.label_ip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_ip.AutoSize = true;
            this.label_ip.Location = new System.Drawing.Point(0, 186);
            this.label_ip.Margin = new System.Windows.Forms.Padding(0);
            this.label_ip.Name = "label_ip";
            this.label_ip.Size = new System.Drawing.Size(20, 13);
            this.label_ip.TabIndex = 12;
            this.label_ip.Text = "IP:";
            // 
            // label_mask
            // 
            this.label_mask.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_mask.AutoSize = true;
            this.label_mask.Location = new System.Drawing.Point(3, 221);
            this.label_mask.Name = "label_mask";
            this.label_mask.Size = new System.Drawing.Size(72, 13);
            this.label_mask.TabIndex = 6;
            this.label_mask.Text = "Subnet mask:";
            // 
            // ust_submask
            // 
            this.ust_submask.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ust_submask.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dane, "ustawienia.submask", true));
            this.ust_submask.Location = new System.Drawing.Point(268, 213);
            this.ust_submask.Name = "ust_submask";
            this.ust_submask.Size = new System.Drawing.Size(182, 13);
            this.ust_submask.TabIndex = 8;
            this.ust_submask.Validating += new System.ComponentModel.CancelEventHandler(this.konfig_lan_sprawdz);
            // 
            // label_gateway
            // 
            this.label_gateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_gateway.Location = new System.Drawing.Point(0, 245);
            this.label_gateway.Margin = new System.Windows.Forms.Padding(0);
            this.label_gateway.Name = "label_gateway";
            this.label_gateway.Size = new System.Drawing.Size(265, 35);
            this.label_gateway.TabIndex = 7;
            this.label_gateway.Text = "Gateway:";
            // 
            // ust_gateway
            // 
            this.ust_gateway.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ust_gateway.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dane, "ustawienia.gateway", true));
            this.ust_gateway.Location = new System.Drawing.Point(268, 248);
            this.ust_gateway.Name = "ust_gateway";
            this.ust_gateway.Size = new System.Drawing.Size(182, 13);
            this.ust_gateway.TabIndex = 9;
            this.ust_gateway.Validating += new System.ComponentModel.CancelEventHandler(this.konfig_lan_sprawdz);
            // 
            // ust_port
            // 
            this.ust_port.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ust_port.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dane, "ustawienia.port", true));
            this.ust_port.Location = new System.Drawing.Point(268, 283);
            this.ust_port.Name = "ust_port";
            this.ust_port.Size = new System.Drawing.Size(182, 13);
            this.ust_port.TabIndex = 11;
            this.ust_port.Validating += new System.ComponentModel.CancelEventHandler(this.konfig_lan_sprawdz_port);
            // 
            // label_port
            // 
            this.label_port.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_port.AutoSize = true;
            this.label_port.Location = new System.Drawing.Point(3, 291);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(29, 13);
            this.label_port.TabIndex = 10;
            this.label_port.Text = "Port:";
            // 
            // ust_com_port
            // 
            this.ust_com_port.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ust_com_port.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dane, "ustawienia.com_port", true));
            this.ust_com_port.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ust_com_port.Location = new System.Drawing.Point(265, 70);
            this.ust_com_port.Margin = new System.Windows.Forms.Padding(0);
            this.ust_com_port.Name = "ust_com_port";
            this.ust_com_port.Size = new System.Drawing.Size(265, 13);
            this.ust_com_port.TabIndex = 3;
            // 
            // label_lan_settings
            // 
            this.label_lan_settings.AutoSize = true;
            this.table_panel_ustawienia.SetColumnSpan(this.label_lan_settings, 2);
            this.label_lan_settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_lan_settings.Location = new System.Drawing.Point(0, 140);
            this.label_lan_settings.Margin = new System.Windows.Forms.Padding(0);
            this.label_lan_settings.Name = "label_lan_settings";
            this.label_lan_settings.Size = new System.Drawing.Size(530, 35);
            this.label_lan_settings.TabIndex = 2;
            this.label_lan_settings.Tag = "naglowek";
            this.label_lan_settings.Text = "LAN settings";
            this.label_lan_settings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_boud
            // 
            this.label_boud.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_boud.AutoSize = true;
            this.label_boud.Location = new System.Drawing.Point(3, 116);
            this.label_boud.Name = "label_boud";
            this.label_boud.Size = new System.Drawing.Size(35, 13);
            this.label_boud.TabIndex = 4;
            this.label_boud.Text = "Boud:";
            // 
            // ust_fps
            // 
            this.ust_fps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ust_fps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ust_fps.Location = new System.Drawing.Point(268, 388);
            this.ust_fps.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ust_fps.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ust_fps.Name = "ust_fps";
            this.ust_fps.Size = new System.Drawing.Size(259, 16);
            this.ust_fps.TabIndex = 20;
            this.ust_fps.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // datek_link
            // 
            this.datek_link.AutoSize = true;
            this.datek_link.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datek_link.Location = new System.Drawing.Point(268, 420);
            this.datek_link.Name = "datek_link";
            this.datek_link.Size = new System.Drawing.Size(259, 35);
            this.datek_link.TabIndex = 22;
            this.datek_link.TabStop = true;
            this.datek_link.Text = "linkLabel1";
            this.datek_link.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // konfig_info_label
            // 
            this.konfig_info_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.konfig_info_label.AutoSize = true;
            this.konfig_info_label.Location = new System.Drawing.Point(560, 0);
            this.konfig_info_label.Name = "konfig_info_label";
            this.konfig_info_label.Size = new System.Drawing.Size(551, 13);
            this.konfig_info_label.TabIndex = 1;
            this.konfig_info_label.Text = "Not connected:";
            this.konfig_info_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dane, "ustawienia.ip", true));
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(4, 67);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(182, 13);
            this.textBox1.TabIndex = 13;
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "Column1";
            this.dataColumn1.DefaultValue = "";
            // 
            // menu_gora_main2
            // 
            this.menu_gora_main2.Name = "menu_gora_main2";
            this.menu_gora_main2.Size = new System.Drawing.Size(125, 35);
            this.menu_gora_main2.Text = "toolStripMenuItem1";
            // 
            // okno_gl
            // 
            this.AccessibleName = "okno1";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1134, 661);
            this.Controls.Add(this.menu_gora);
            this.Controls.Add(this.konfig_panel);
            this.Controls.Add(this.panel3_glowny);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menu_gora;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "okno_gl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KoRC";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.okno_glowne_FormClosing);
            this.Load += new System.EventHandler(this.okno_gl_load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.okno_glowne_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dane)).EndInit();
            this.ust_fps.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dane, "ustawienia.fps", true));
            ((System.ComponentModel.ISupportInitialize)(this.ustawienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k1_a_set_input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k1_v_set_input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k2_a_set_input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k2_v_set_input)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.menu_gora.ResumeLayout(false);
            this.menu_gora.PerformLayout();
            this.panel3_glowny.ResumeLayout(false);
            this.panel3_glowny.PerformLayout();
            this.konfig_panel.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.table_panel_ustawienia.ResumeLayout(false);
            this.table_panel_ustawienia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ust_fps)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buton_parallel;
        private System.Windows.Forms.Button buton_serial;
        private System.Windows.Forms.Button k2_wlacz_buton;
        private System.Windows.Forms.Button k1_2_wlacz_buton;
        private System.Windows.Forms.Button k1_wlacz_buton;
        private System.Windows.Forms.Button k3_v_set_25_buton;
        private System.Windows.Forms.Button k3_v_set_30_buton;
        private System.Windows.Forms.Button k3_v_set_50_buton;
        private System.Windows.Forms.ComboBox presety_combobox;
        private System.Windows.Forms.Label info_label;
        private System.Windows.Forms.Label k1_cc_label;
        private System.Windows.Forms.Label k1_cv_label;
        private System.Windows.Forms.Label k1_nazwa_label;
        private System.Windows.Forms.Label k1_a_out_label;
        private okno_gl.z_label k1_v_out_label;
        private System.Windows.Forms.Label k2_cc_label;
        private System.Windows.Forms.Label k2_cv_label;
        private System.Windows.Forms.Label k2_a_out_label;
        private System.Windows.Forms.Label k2_v_out_label;
        private System.Windows.Forms.Label k1_V_label;
        private System.Windows.Forms.Label k1_A_label;
        private System.Windows.Forms.Label k2_nazwa_label;
        private System.Windows.Forms.Label k1_set_label;
        private System.Windows.Forms.Label k3_nazwa_label;
        private System.Windows.Forms.Label k1_out_label;
        private System.Windows.Forms.Label k2_V_label;
        private System.Windows.Forms.Label k2_set_label;
        private System.Windows.Forms.Label k2_out_label;
        private System.Windows.Forms.Label k2_A_label;
        private System.Windows.Forms.NumericUpDown k1_a_set_input;
        private System.Windows.Forms.NumericUpDown k2_a_set_input;
        private System.Windows.Forms.NumericUpDown k2_v_set_input;
        private System.Windows.Forms.Panel panel1;
        private okno_gl.z_panel_2 panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.MenuStrip menu_gora;
        private System.Windows.Forms.ToolStripMenuItem menu_gora_main;
        private System.Windows.Forms.ToolStripMenuItem menu_gora_config;
        private System.Windows.Forms.Panel panel3_glowny;
        private System.Windows.Forms.Panel konfig_panel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel table_panel_ustawienia;
        private System.Windows.Forms.Label label_con_ttype;
        private System.Windows.Forms.ComboBox ust_connection_type;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.Label label_lan_settings;
        private System.Windows.Forms.TextBox ust_com_port;
        private System.Windows.Forms.Label label_boud;
        private System.Windows.Forms.TextBox ust_ip;
        /// <summary>
        /// Data set holding the ustawienia and presety tables; the settings boxes, the presets grid
        /// and the preset combo box all bind to it, and konfig loads and saves it.
        /// </summary>
        public System.Data.DataSet dane;
        /// <summary>
        /// Settings table; the handlers shown use only its first row.
        /// </summary>
        public System.Data.DataTable ustawienia;
        public System.Data.DataColumn con_type;
        /// <summary>
        /// Presets, keyed by the auto-incremented id; the combo box displays the computed tekst
        /// column and returns id as SelectedValue.
        /// </summary>
        public System.Data.DataTable presety;
        public System.Data.DataColumn com_port;
        public System.Data.DataColumn ip;
        public System.Data.DataColumn submask;
        public System.Data.DataColumn gateway;
        public System.Data.DataColumn name;
        public System.Data.DataColumn ch1_v;
        public System.Data.DataColumn ch1_a;
        public System.Data.DataColumn ch2_v;
        public System.Data.DataColumn ch2_a;
        /// <summary>
        /// Channel 3 voltage is kept as text with a comma decimal, e.g. "2,5", to match the grid's
        /// combo box items; pamiec_wybrany parses it with Polish culture.
        /// </summary>
        public System.Data.DataColumn ch3_v;
        public System.Data.DataColumn id;
        private System.Data.DataColumn boud;
        private System.Data.DataColumn port;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Read-only expression column in the form "name: ch1_v/ch1_a - ch2_v/ch2_a - ch3_v"; it is
        /// the combo box's display text.
        /// </summary>
        private System.Data.DataColumn tekst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TextBox ust_submask;
        private System.Windows.Forms.Label label_mask;
        private System.Windows.Forms.Label label_gateway;
        private System.Windows.Forms.TextBox ust_gateway;
        private System.Windows.Forms.TextBox ust_port;
        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_ip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_usb_settinge;
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Id of the last preset applied successfully; pamiec_wybrany writes it, and load restores
        /// the combo box selection from it.
        /// </summary>
        private System.Data.DataColumn last_preset;
        private System.Windows.Forms.Button konfig_save;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ch1vDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ch1aDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ch2vDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ch2aDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ch3vDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tekstDataGridViewTextBoxColumn;
        public System.Windows.Forms.NumericUpDown k1_v_set_input;
        private System.Windows.Forms.TextBox ust_mac;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label konfig_info_label;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buton_k1_wyk_zmniejsz;
        private System.Windows.Forms.Button buton_k1_wyk_powieksz;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button buton_k2_wyk_zmniejsz;
        private System.Windows.Forms.Button buton_k2_wyk_powieksz;
        /// <summary>
        /// Left chart panel; in series and parallel modes, pokaz_schemat draws the wiring diagram
        /// into its buffer instead of a chart.
        /// </summary>
        private okno_gl.z_panel wykres_k1_panel;
        private okno_gl.z_panel wykres_k2_panel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown ust_fps;
        private System.Data.DataColumn fps;
        private System.Windows.Forms.Label label_datek;
        private System.Windows.Forms.ToolStripMenuItem menu_gora_main2;
        private System.Windows.Forms.LinkLabel datek_link;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Palette; its cv, cc, para and ser arrays are indexed by state numbers (cv_cc, and the
        /// mode 0 to 2) in the interface timer.
        /// </summary>
        public z_kolory kolory = new z_kolory();
        public z_pens pens=new z_pens();

        /// <summary>
        /// Wires the three timer handlers and leaves every timer disabled; okno_gl_load enables
        /// them after the device and charts exist. Each call adds the handlers again, so it runs
        /// once.
        /// </summary>
        private void timer_init()
        {

            // The interface timer starts at interwal_szybki and after each tick copies the status
            // timer's current interval.
            okno_gl.timery.odswiez_itf.Interval = okno_gl.timery.interwal_szybki;
            okno_gl.timery.odswiez_itf.Enabled = false;
            // A Windows Forms timer, so this handler runs on the UI thread and may touch controls
            // directly.
            timery.odswiez_itf.Tick += new EventHandler(timer_odswiez_itf);

            // Polling starts at the slow rate; timer_odswiez_status switches to the fast rate when
            // an output turns on.
            okno_gl.timery.status.Interval = okno_gl.timery.interwal_wolny;
            okno_gl.timery.status.Enabled = false;
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the status poll runs
            // off the UI thread.
            timery.status.Elapsed += (s, e) => {
                timer_odswiez_status();
            };

            okno_gl.timery.polacz.Interval = 1000;
            okno_gl.timery.polacz.Enabled = false;
            timery.polacz.Elapsed += (s, e) => {
                timer_spr_polacz();
            };

        }
        /// <summary>
        /// Reconnects when the supply stops answering. The timer is disabled while the check runs,
        /// so a slow init cannot overlap the next Elapsed, and polacz_wykonuje_sie lets
        /// button_config_apply_click wait for a check that is in progress.
        /// </summary>
        private void timer_spr_polacz()
        {
            timery.polacz.Enabled = false;
            timery.polacz_wykonuje_sie = true;

            if (!zasilacz.czy_polaczony())
            {
                // Cleared first, so that after init the flag reflects only this attempt.
                zasilacz.polaczony = false;
                zasilacz.init();
                if (zasilacz.polaczony)
                {
                    // After a fresh connection the state is reset and the configuration is read
                    // back, as at start-up.
                    zasilacz.zeruj();
                    zasilacz.odczytaj_konfig();
                }
            }

            timery.polacz_wykonuje_sie = false;
            // Re-enabling restarts the 1000 ms countdown from the end of this check.
            timery.polacz.Enabled = true;
        }
        /// <summary>
        /// Polls the supply and adapts the polling rate. It is disabled and flagged busy while it
        /// runs, so ticks never overlap. It detects outputs switching on, picks the voltage and
        /// current multipliers for the current mode, and stops the charts of channels that are off
        /// and fully discharged.
        /// </summary>
        public void timer_odswiez_status()
        {
            okno_gl.timery.status.Enabled = false;
            okno_gl.timery.status_wykonuje_sie = true;

                // Output states before the poll, kept to detect off-to-on transitions.
                bool kanal1_przed = zasilacz.kanal[1].wlaczony;
                bool kanal2_przed = zasilacz.kanal[2].wlaczony;
                zasilacz.odczytaj_status();

                // Channel 1's chart starts only in mode 0, because in modes 1 and 2 its panel
                // shows the wiring diagram; channel 2's chart starts in every mode.
                if(kanal1_przed != zasilacz.kanal[1].wlaczony && zasilacz.kanal[1].wlaczony && zasilacz.sp.biezacy == 0)
                {
                    wykres[1].timer_wlacz();
                    okno_gl.timery.status.Interval = okno_gl.timery.interwal_szybki;
                    
                }
                if (kanal2_przed != zasilacz.kanal[2].wlaczony && zasilacz.kanal[2].wlaczony)
                {
                    wykres[2].timer_wlacz();
                    okno_gl.timery.status.Interval = okno_gl.timery.interwal_szybki;
                }
                // Slow polling resumes only once both outputs are off and both read 0 V, so
                // polling stays fast while an output voltage decays after switch-off, e.g. from
                // 3.2 V down to 0.
                if (!zasilacz.kanal[1].wlaczony && !zasilacz.kanal[2].wlaczony && zasilacz.kanal[1].v.biezacy == 0 && zasilacz.kanal[2].v.biezacy == 0)
                {
                    if (okno_gl.timery.status.Interval!=okno_gl.timery.interwal_wolny)
                    {
                        okno_gl.timery.status.Interval = okno_gl.timery.interwal_wolny;
                    }
                }

                // Mode 0 is independent, 1 is series (voltage doubled) and 2 is parallel (current
                // doubled). kanal_set_ divides entered values by these multipliers, e.g. 40.00 V
                // entered on channel 2 in series is sent as VSET2:20.00.
                if (zasilacz.sp.biezacy == 0)
                {
                    zasilacz.sp.mnoznik_v = 1;
                    zasilacz.sp.mnoznik_a = 1;
                }
                if (zasilacz.sp.biezacy == 1)
                {
                    zasilacz.sp.mnoznik_v = 2;
                    zasilacz.sp.mnoznik_a = 1;
                }
                if (zasilacz.sp.biezacy == 2)
                {
                    zasilacz.sp.mnoznik_v = 1;
                    zasilacz.sp.mnoznik_a = 2;
                }

                // A chart stops only when its output is off and reads 0 V, so the decay after
                // switch-off is still recorded.
                if (!zasilacz.kanal[1].wlaczony && zasilacz.kanal[1].v.biezacy==0 && wykres[1].timer_wykres.Enabled)
                {
                    wykres[1].timer_wylacz();

                }
                if (!zasilacz.kanal[2].wlaczony && zasilacz.kanal[2].v.biezacy == 0 && wykres[2].timer_wykres.Enabled)
                {
                    wykres[2].timer_wylacz();
                }

            okno_gl.timery.status_wykonuje_sie = false;
            okno_gl.timery.status.Enabled = true;
        }
        /// <summary>
        /// Copies supply state into the controls on the UI thread. It first takes the status
        /// timer's current interval, so the screen refresh follows the poll rate, e.g. 50 ms while
        /// an output is on. It stays disabled while it works and is re-enabled before the chart
        /// panels are repainted.
        /// </summary>
        public void timer_odswiez_itf(object s,EventArgs e)
        {
            okno_gl.timery.odswiez_itf.Interval = (int)okno_gl.timery.status.Interval;
            okno_gl.timery.odswiez_itf.Enabled = false;

            // A mode change reported by the last poll rebuilds the layout once; ser_par_obsluga
            // records the new mode in poprzedni.
            if (zasilacz.sp.biezacy != zasilacz.sp.poprzedni)
            {
                ser_par_obsluga(zasilacz.sp.biezacy);
            }
            
            // A focused input is being edited and is left alone. The other writes send no
            // commands, because kanal_set_ is attached to ValueChanged only while an input has
            // focus.
            if (!k1_v_set_input.Focused){
                k1_v_set_input.Value = (decimal)zasilacz.kanal[1].v.ustawiony;
            }
            if (!k1_a_set_input.Focused){
                k1_a_set_input.Value = (decimal)zasilacz.kanal[1].a.ustawiony;
            }
            if (!k2_v_set_input.Focused){
                k2_v_set_input.Value = (decimal)zasilacz.kanal[2].v.ustawiony;
            }
            if (!k2_a_set_input.Focused){
                k2_a_set_input.Value = (decimal)zasilacz.kanal[2].a.ustawiony;
            }

            k1_wlacz_buton.BackColor = zasilacz.kanal[1].wlaczony ? kolory.czerwony : kolory.szary_jasny;
            // CV and CC label colours come from arrays indexed by cv_cc; a channel that is off
            // shows both labels in light gray, and the measured values take the same colours.
            k1_cv_label.ForeColor = zasilacz.kanal[1].wlaczony ? kolory.cv[zasilacz.kanal[1].cv_cc] : kolory.szary_jasny;
            k1_cc_label.ForeColor = zasilacz.kanal[1].wlaczony ? kolory.cc[zasilacz.kanal[1].cv_cc] : kolory.szary_jasny;
            k1_v_out_label.ForeColor = k1_cv_label.ForeColor;
            k1_v_out_label.Text = zasilacz.kanal[1].v.biezacy.ToString("0.00");
            k1_a_out_label.ForeColor = k1_cc_label.ForeColor;
            k1_a_out_label.Text = zasilacz.kanal[1].a.biezacy.ToString("0.000");

            k2_wlacz_buton.BackColor = zasilacz.kanal[2].wlaczony ? kolory.czerwony : kolory.szary_jasny;
            k2_cv_label.ForeColor = zasilacz.kanal[2].wlaczony ? kolory.cv[zasilacz.kanal[2].cv_cc] : kolory.szary_jasny;
            k2_cc_label.ForeColor = zasilacz.kanal[2].wlaczony ? kolory.cc[zasilacz.kanal[2].cv_cc] : kolory.szary_jasny;
            k2_v_out_label.ForeColor = k2_cv_label.ForeColor;
            k2_v_out_label.Text = zasilacz.kanal[2].v.biezacy.ToString("0.00");
            k2_a_out_label.ForeColor = k2_cc_label.ForeColor;
            k2_a_out_label.Text = zasilacz.kanal[2].a.biezacy.ToString("0.000");

            // A channel-3 button turns red only when the set voltage equals its value exactly;
            // otherwise no button is highlighted.
            k3_v_set_25_buton.BackColor = zasilacz.kanal[3].v.ustawiony == 2.5 ? kolory.czerwony : kolory.szary_jasny;
            k3_v_set_30_buton.BackColor = zasilacz.kanal[3].v.ustawiony == 3.3 ? kolory.czerwony : kolory.szary_jasny;
            k3_v_set_50_buton.BackColor = zasilacz.kanal[3].v.ustawiony == 5.0 ? kolory.czerwony : kolory.szary_jasny;

            k1_2_wlacz_buton.BackColor = zasilacz.kanal[2].wlaczony && zasilacz.kanal[1].wlaczony ? kolory.czerwony : kolory.szary_jasny;

            info_label.Text = zasilacz.polaczony ? "Connected: " + zasilacz.model : "Not connected";
            info_label.ForeColor = zasilacz.polaczony ? kolory.zielony : kolory.szary_jasny;
            konfig_info_label.Text = komunikat;

            ust_mac.Text = zasilacz.mac_adres;

            buton_parallel.BackColor = kolory.para[zasilacz.sp.biezacy];
            buton_serial.BackColor = kolory.ser[zasilacz.sp.biezacy];
            
            okno_gl.timery.odswiez_itf.Enabled = true;

            // Refresh repaints at once, so each z_panel copies its chart buffer under the chart's
            // lock.
            wykres_k1_panel.Refresh();
            wykres_k2_panel.Refresh();
        }

    }
}

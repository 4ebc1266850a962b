namespace NeoFlyTrader
{
    partial class NeoFlyTrader
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NeoFlyTrader));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_arrival = new System.Windows.Forms.TextBox();
            this.bt_search = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.benefitsPerUnitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.benefitsPerPoundsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitWeightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.benefitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toBuyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availablePayloadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Buy = new System.Windows.Forms.DataGridViewButtonColumn();
            this.goodExchangeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.goodExchangeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cb_pilots = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_icao = new System.Windows.Forms.Label();
            this.cb_planes = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_tow = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_fuelw = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_payload = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_pilotWeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_missionPayload = new System.Windows.Forms.TextBox();
            this.cb_regenerate = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lb_cash = new System.Windows.Forms.Label();
            this.lb_goodsPayload = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_stations = new System.Windows.Forms.DataGridView();
            this.weightStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_payloadPercentage = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lb_fuelPercentage = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_pax = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodExchangeBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodExchangeBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_stations)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pilot Profile:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(233, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Arrival ICAO:";
            // 
            // tb_arrival
            // 
            this.tb_arrival.Location = new System.Drawing.Point(316, 10);
            this.tb_arrival.Name = "tb_arrival";
            this.tb_arrival.Size = new System.Drawing.Size(100, 20);
            this.tb_arrival.TabIndex = 0;
            this.tb_arrival.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_arrival_KeyDown);
            // 
            // bt_search
            // 
            this.bt_search.Location = new System.Drawing.Point(652, 122);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(180, 23);
            this.bt_search.TabIndex = 5;
            this.bt_search.Text = "Search";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(13, 183);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(819, 267);
            this.groupBox1.TabIndex = 91;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Results";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.benefitsPerUnitDataGridViewTextBoxColumn,
            this.benefitsPerPoundsDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.unitWeightDataGridViewTextBoxColumn,
            this.unitPriceDataGridViewTextBoxColumn,
            this.benefitDataGridViewTextBoxColumn,
            this.toBuyDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.availablePayloadDataGridViewTextBoxColumn,
            this.Buy});
            this.dataGridView1.DataSource = this.goodExchangeBindingSource1;
            this.dataGridView1.Location = new System.Drawing.Point(7, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(806, 236);
            this.dataGridView1.TabIndex = 90;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Good";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 110;
            // 
            // benefitsPerUnitDataGridViewTextBoxColumn
            // 
            this.benefitsPerUnitDataGridViewTextBoxColumn.DataPropertyName = "benefitsPerUnit";
            this.benefitsPerUnitDataGridViewTextBoxColumn.HeaderText = "Benefits/u";
            this.benefitsPerUnitDataGridViewTextBoxColumn.Name = "benefitsPerUnitDataGridViewTextBoxColumn";
            this.benefitsPerUnitDataGridViewTextBoxColumn.ReadOnly = true;
            this.benefitsPerUnitDataGridViewTextBoxColumn.Width = 60;
            // 
            // benefitsPerPoundsDataGridViewTextBoxColumn
            // 
            this.benefitsPerPoundsDataGridViewTextBoxColumn.DataPropertyName = "benefitsPerPounds";
            this.benefitsPerPoundsDataGridViewTextBoxColumn.HeaderText = "Benefits/lbs";
            this.benefitsPerPoundsDataGridViewTextBoxColumn.Name = "benefitsPerPoundsDataGridViewTextBoxColumn";
            this.benefitsPerPoundsDataGridViewTextBoxColumn.ReadOnly = true;
            this.benefitsPerPoundsDataGridViewTextBoxColumn.Width = 60;
            // 
            // quantityDataGridViewTextBoxColumn
            // 
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "quantity";
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Quantity";
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            this.quantityDataGridViewTextBoxColumn.ReadOnly = true;
            this.quantityDataGridViewTextBoxColumn.Width = 60;
            // 
            // unitWeightDataGridViewTextBoxColumn
            // 
            this.unitWeightDataGridViewTextBoxColumn.DataPropertyName = "unitWeight";
            this.unitWeightDataGridViewTextBoxColumn.HeaderText = "Weight/u";
            this.unitWeightDataGridViewTextBoxColumn.Name = "unitWeightDataGridViewTextBoxColumn";
            this.unitWeightDataGridViewTextBoxColumn.ReadOnly = true;
            this.unitWeightDataGridViewTextBoxColumn.Width = 60;
            // 
            // unitPriceDataGridViewTextBoxColumn
            // 
            this.unitPriceDataGridViewTextBoxColumn.DataPropertyName = "unitPrice";
            this.unitPriceDataGridViewTextBoxColumn.HeaderText = "Price/u";
            this.unitPriceDataGridViewTextBoxColumn.Name = "unitPriceDataGridViewTextBoxColumn";
            this.unitPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.unitPriceDataGridViewTextBoxColumn.Width = 60;
            // 
            // benefitDataGridViewTextBoxColumn
            // 
            this.benefitDataGridViewTextBoxColumn.DataPropertyName = "benefit";
            this.benefitDataGridViewTextBoxColumn.HeaderText = "Benefits";
            this.benefitDataGridViewTextBoxColumn.Name = "benefitDataGridViewTextBoxColumn";
            this.benefitDataGridViewTextBoxColumn.ReadOnly = true;
            this.benefitDataGridViewTextBoxColumn.Width = 60;
            // 
            // toBuyDataGridViewTextBoxColumn
            // 
            this.toBuyDataGridViewTextBoxColumn.DataPropertyName = "toBuy";
            this.toBuyDataGridViewTextBoxColumn.HeaderText = "Buy/Qty";
            this.toBuyDataGridViewTextBoxColumn.Name = "toBuyDataGridViewTextBoxColumn";
            this.toBuyDataGridViewTextBoxColumn.Width = 60;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "price";
            this.priceDataGridViewTextBoxColumn.HeaderText = "Price";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn.Width = 60;
            // 
            // availablePayloadDataGridViewTextBoxColumn
            // 
            this.availablePayloadDataGridViewTextBoxColumn.DataPropertyName = "availablePayload";
            this.availablePayloadDataGridViewTextBoxColumn.HeaderText = "Free lbs";
            this.availablePayloadDataGridViewTextBoxColumn.Name = "availablePayloadDataGridViewTextBoxColumn";
            this.availablePayloadDataGridViewTextBoxColumn.ReadOnly = true;
            this.availablePayloadDataGridViewTextBoxColumn.Width = 70;
            // 
            // Buy
            // 
            this.Buy.HeaderText = "Buy";
            this.Buy.MinimumWidth = 100;
            this.Buy.Name = "Buy";
            this.Buy.Text = "Buy";
            this.Buy.UseColumnTextForButtonValue = true;
            // 
            // goodExchangeBindingSource1
            // 
            this.goodExchangeBindingSource1.DataSource = typeof(GoodExchange);
            // 
            // goodExchangeBindingSource
            // 
            this.goodExchangeBindingSource.DataSource = typeof(GoodExchange);
            // 
            // cb_pilots
            // 
            this.cb_pilots.FormattingEnabled = true;
            this.cb_pilots.Location = new System.Drawing.Point(88, 11);
            this.cb_pilots.Name = "cb_pilots";
            this.cb_pilots.Size = new System.Drawing.Size(121, 21);
            this.cb_pilots.TabIndex = 6;
            this.cb_pilots.SelectedIndexChanged += new System.EventHandler(this.cb_pilots_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "Current ICAO:";
            // 
            // lb_icao
            // 
            this.lb_icao.AutoSize = true;
            this.lb_icao.Location = new System.Drawing.Point(106, 51);
            this.lb_icao.Name = "lb_icao";
            this.lb_icao.Size = new System.Drawing.Size(0, 13);
            this.lb_icao.TabIndex = 65;
            // 
            // cb_planes
            // 
            this.cb_planes.FormattingEnabled = true;
            this.cb_planes.Location = new System.Drawing.Point(88, 83);
            this.cb_planes.Name = "cb_planes";
            this.cb_planes.Size = new System.Drawing.Size(121, 21);
            this.cb_planes.TabIndex = 7;
            this.cb_planes.SelectedIndexChanged += new System.EventHandler(this.cb_planes_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Plane:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(163, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 70;
            this.label5.Text = "Max T/O weight:";
            // 
            // lb_tow
            // 
            this.lb_tow.AutoSize = true;
            this.lb_tow.Location = new System.Drawing.Point(256, 167);
            this.lb_tow.Name = "lb_tow";
            this.lb_tow.Size = new System.Drawing.Size(29, 13);
            this.lb_tow.TabIndex = 71;
            this.lb_tow.Text = "0 lbs";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(302, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 72;
            this.label7.Text = "Current Fuel:";
            // 
            // lb_fuelw
            // 
            this.lb_fuelw.AutoSize = true;
            this.lb_fuelw.Location = new System.Drawing.Point(375, 167);
            this.lb_fuelw.Name = "lb_fuelw";
            this.lb_fuelw.Size = new System.Drawing.Size(29, 13);
            this.lb_fuelw.TabIndex = 73;
            this.lb_fuelw.Text = "0 lbs";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(556, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Available Payload:";
            // 
            // lb_payload
            // 
            this.lb_payload.AutoSize = true;
            this.lb_payload.Location = new System.Drawing.Point(656, 167);
            this.lb_payload.Name = "lb_payload";
            this.lb_payload.Size = new System.Drawing.Size(29, 13);
            this.lb_payload.TabIndex = 17;
            this.lb_payload.Text = "0 lbs";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(396, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Pilot weight:";
            // 
            // tb_pilotWeight
            // 
            this.tb_pilotWeight.Location = new System.Drawing.Point(466, 124);
            this.tb_pilotWeight.Name = "tb_pilotWeight";
            this.tb_pilotWeight.Size = new System.Drawing.Size(100, 20);
            this.tb_pilotWeight.TabIndex = 3;
            this.tb_pilotWeight.Text = "170";
            this.tb_pilotWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_pilotWeight.TextChanged += new System.EventHandler(this.tb_pilotWeight_TextChanged);
            this.tb_pilotWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_pilotWeight_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Mission Payload:";
            // 
            // tb_missionPayload
            // 
            this.tb_missionPayload.Location = new System.Drawing.Point(109, 124);
            this.tb_missionPayload.Name = "tb_missionPayload";
            this.tb_missionPayload.Size = new System.Drawing.Size(100, 20);
            this.tb_missionPayload.TabIndex = 1;
            this.tb_missionPayload.Text = "0";
            this.tb_missionPayload.TextChanged += new System.EventHandler(this.tb_missionPayload_TextChanged);
            this.tb_missionPayload.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_missionPayload_KeyPress);
            // 
            // cb_regenerate
            // 
            this.cb_regenerate.AutoSize = true;
            this.cb_regenerate.Location = new System.Drawing.Point(652, 99);
            this.cb_regenerate.Name = "cb_regenerate";
            this.cb_regenerate.Size = new System.Drawing.Size(139, 17);
            this.cb_regenerate.TabIndex = 4;
            this.cb_regenerate.Text = "Force regenerate goods";
            this.cb_regenerate.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(233, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Current cash:";
            // 
            // lb_cash
            // 
            this.lb_cash.AutoSize = true;
            this.lb_cash.Location = new System.Drawing.Point(313, 51);
            this.lb_cash.Name = "lb_cash";
            this.lb_cash.Size = new System.Drawing.Size(0, 13);
            this.lb_cash.TabIndex = 24;
            // 
            // lb_goodsPayload
            // 
            this.lb_goodsPayload.AutoSize = true;
            this.lb_goodsPayload.Location = new System.Drawing.Point(510, 167);
            this.lb_goodsPayload.Name = "lb_goodsPayload";
            this.lb_goodsPayload.Size = new System.Drawing.Size(29, 13);
            this.lb_goodsPayload.TabIndex = 26;
            this.lb_goodsPayload.Text = "0 lbs";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(422, 167);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Goods Payload:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_stations);
            this.groupBox2.Controls.Add(this.lb_payloadPercentage);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.lb_fuelPercentage);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Location = new System.Drawing.Point(11, 456);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(820, 231);
            this.groupBox2.TabIndex = 92;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "LoadSheet";
            // 
            // dgv_stations
            // 
            this.dgv_stations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_stations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.weightStation,
            this.weight});
            this.dgv_stations.Location = new System.Drawing.Point(471, 9);
            this.dgv_stations.Name = "dgv_stations";
            this.dgv_stations.Size = new System.Drawing.Size(343, 216);
            this.dgv_stations.TabIndex = 97;
            // 
            // weightStation
            // 
            this.weightStation.HeaderText = "Weight Station";
            this.weightStation.MinimumWidth = 150;
            this.weightStation.Name = "weightStation";
            this.weightStation.ReadOnly = true;
            this.weightStation.Width = 150;
            // 
            // weight
            // 
            this.weight.HeaderText = "Weight (lbs)";
            this.weight.MinimumWidth = 150;
            this.weight.Name = "weight";
            this.weight.ReadOnly = true;
            this.weight.Width = 150;
            // 
            // lb_payloadPercentage
            // 
            this.lb_payloadPercentage.AutoSize = true;
            this.lb_payloadPercentage.Location = new System.Drawing.Point(136, 83);
            this.lb_payloadPercentage.Name = "lb_payloadPercentage";
            this.lb_payloadPercentage.Size = new System.Drawing.Size(0, 13);
            this.lb_payloadPercentage.TabIndex = 96;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(59, 83);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 95;
            this.label15.Text = "Payload (%) : ";
            // 
            // lb_fuelPercentage
            // 
            this.lb_fuelPercentage.AutoSize = true;
            this.lb_fuelPercentage.Location = new System.Drawing.Point(136, 57);
            this.lb_fuelPercentage.Name = "lb_fuelPercentage";
            this.lb_fuelPercentage.Size = new System.Drawing.Size(0, 13);
            this.lb_fuelPercentage.TabIndex = 94;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(59, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 93;
            this.label13.Text = "Fuel (%) : ";
            // 
            // tb_pax
            // 
            this.tb_pax.Location = new System.Drawing.Point(267, 124);
            this.tb_pax.Name = "tb_pax";
            this.tb_pax.Size = new System.Drawing.Size(100, 20);
            this.tb_pax.TabIndex = 2;
            this.tb_pax.Text = "0";
            this.tb_pax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_pax.TextChanged += new System.EventHandler(this.tb_pax_TextChanged);
            this.tb_pax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_pax_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(233, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "Pax:";
            // 
            // NeoFlyTrader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 697);
            this.Controls.Add(this.tb_pax);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lb_goodsPayload);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lb_cash);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cb_regenerate);
            this.Controls.Add(this.tb_missionPayload);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_pilotWeight);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lb_payload);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lb_fuelw);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lb_tow);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cb_planes);
            this.Controls.Add(this.lb_icao);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_pilots);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_search);
            this.Controls.Add(this.tb_arrival);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NeoFlyTrader";
            this.Text = "NeoFly Trader";
            this.Load += new System.EventHandler(this.NeoFlyTrader_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodExchangeBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodExchangeBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_stations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_arrival;
        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox cb_pilots;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_icao;
        private System.Windows.Forms.ComboBox cb_planes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_tow;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_fuelw;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_payload;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_pilotWeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_missionPayload;
        private System.Windows.Forms.CheckBox cb_regenerate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lb_cash;
        private System.Windows.Forms.BindingSource goodExchangeBindingSource;
        private System.Windows.Forms.BindingSource goodExchangeBindingSource1;
        private System.Windows.Forms.Label lb_goodsPayload;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lb_payloadPercentage;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lb_fuelPercentage;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_pax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dgv_stations;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn benefitsPerUnitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn benefitsPerPoundsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitWeightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn benefitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn toBuyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn availablePayloadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Buy;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn weight;
    }
}

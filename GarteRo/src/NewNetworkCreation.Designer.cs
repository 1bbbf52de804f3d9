namespace GarteRo
{
    partial class NewNetworkCreation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewNetworkCreation));
            this.panelLadyBug00 = new System.Windows.Forms.Panel();
            this.labelLadyBug00NetAddress = new System.Windows.Forms.Label();
            this.labelLadyBug00 = new System.Windows.Forms.Label();
            this.labelLadyBug00Sensor3 = new System.Windows.Forms.Label();
            this.labelLadyBug00Sensor2 = new System.Windows.Forms.Label();
            this.labelLadyBug00Sensor1 = new System.Windows.Forms.Label();
            this.labelLadyBug00MAC = new System.Windows.Forms.Label();
            this.labelLadyBug00Method = new System.Windows.Forms.Label();
            this.labelBeetle00Name = new System.Windows.Forms.Label();
            this.panelLadyBug01 = new System.Windows.Forms.Panel();
            this.labelLadyBug01NetAddress = new System.Windows.Forms.Label();
            this.labelLadyBug01 = new System.Windows.Forms.Label();
            this.labelLadyBug01Sensor3 = new System.Windows.Forms.Label();
            this.labelLadyBug01Sensor2 = new System.Windows.Forms.Label();
            this.labelLadyBug01Sensor1 = new System.Windows.Forms.Label();
            this.labelLadyBug01MAC = new System.Windows.Forms.Label();
            this.labelLadyBug01Method = new System.Windows.Forms.Label();
            this.labelLadyBug01Name = new System.Windows.Forms.Label();
            this.panelLadyBug02 = new System.Windows.Forms.Panel();
            this.labelLadyBug02NetAddress = new System.Windows.Forms.Label();
            this.labelLadyBug02 = new System.Windows.Forms.Label();
            this.labelLadyBug02Sensor3 = new System.Windows.Forms.Label();
            this.labelLadyBug02Sensor2 = new System.Windows.Forms.Label();
            this.labelLadyBug02Sensor1 = new System.Windows.Forms.Label();
            this.labelLadyBug02MAC = new System.Windows.Forms.Label();
            this.labelLadyBug02Method = new System.Windows.Forms.Label();
            this.labelLadyBug02Name = new System.Windows.Forms.Label();
            this.panelLadyBug03 = new System.Windows.Forms.Panel();
            this.labelLadyBug03NetAddress = new System.Windows.Forms.Label();
            this.labelLadyBug03 = new System.Windows.Forms.Label();
            this.labelLadyBug03Sensor3 = new System.Windows.Forms.Label();
            this.labelLadyBug03Sensor2 = new System.Windows.Forms.Label();
            this.labelLadyBug03Sensor1 = new System.Windows.Forms.Label();
            this.labelLadyBug03MAC = new System.Windows.Forms.Label();
            this.labelLadyBug03Method = new System.Windows.Forms.Label();
            this.labelLadyBug03Name = new System.Windows.Forms.Label();
            this.panelLadyBug04 = new System.Windows.Forms.Panel();
            this.labelLadyBug04NetAddress = new System.Windows.Forms.Label();
            this.labelLadyBug04 = new System.Windows.Forms.Label();
            this.labelLadyBug04Sensor3 = new System.Windows.Forms.Label();
            this.labelLadyBug04Sensor2 = new System.Windows.Forms.Label();
            this.labelLadyBug04Sensor1 = new System.Windows.Forms.Label();
            this.labelLadyBug04MAC = new System.Windows.Forms.Label();
            this.labelLadyBug04Method = new System.Windows.Forms.Label();
            this.labelLadyBug04Name = new System.Windows.Forms.Label();
            this.panelLadyBug05 = new System.Windows.Forms.Panel();
            this.labelLadyBug05NetAddress = new System.Windows.Forms.Label();
            this.labelLadyBug05 = new System.Windows.Forms.Label();
            this.labelLadyBug05Sensor3 = new System.Windows.Forms.Label();
            this.labelLadyBug05Sensor2 = new System.Windows.Forms.Label();
            this.labelLadyBug05Sensor1 = new System.Windows.Forms.Label();
            this.labelLadyBug05MAC = new System.Windows.Forms.Label();
            this.labelLadyBug05Method = new System.Windows.Forms.Label();
            this.labelLadyBug05Name = new System.Windows.Forms.Label();
            this.panelLadyBug06 = new System.Windows.Forms.Panel();
            this.labelLadyBug06NetAddress = new System.Windows.Forms.Label();
            this.labelLadyBug06 = new System.Windows.Forms.Label();
            this.labelLadyBug06Sensor3 = new System.Windows.Forms.Label();
            this.labelLadyBug06Sensor2 = new System.Windows.Forms.Label();
            this.labelLadyBug06Sensor1 = new System.Windows.Forms.Label();
            this.labelLadyBug06MAC = new System.Windows.Forms.Label();
            this.labelLadyBug06Method = new System.Windows.Forms.Label();
            this.labelLadyBug06Name = new System.Windows.Forms.Label();
            this.panelLadyBug07 = new System.Windows.Forms.Panel();
            this.labelLadyBug07NetAddress = new System.Windows.Forms.Label();
            this.labelLadyBug07 = new System.Windows.Forms.Label();
            this.labelLadyBug07Sensor3 = new System.Windows.Forms.Label();
            this.labelLadyBug07Sensor2 = new System.Windows.Forms.Label();
            this.labelLadyBug07Sensor1 = new System.Windows.Forms.Label();
            this.labelLadyBug07MAC = new System.Windows.Forms.Label();
            this.labelLadyBug07Method = new System.Windows.Forms.Label();
            this.labelLadyBug07Name = new System.Windows.Forms.Label();
            this.panelCreation = new System.Windows.Forms.Panel();
            this.buttonOldParameter = new System.Windows.Forms.Button();
            this.buttonCreation = new System.Windows.Forms.Button();
            this.buttonRedo = new System.Windows.Forms.Button();
            this.buttonStopCreation = new System.Windows.Forms.Button();
            this.labelCreationMessage = new System.Windows.Forms.Label();
            this.panelLadyBug00.SuspendLayout();
            this.panelLadyBug01.SuspendLayout();
            this.panelLadyBug02.SuspendLayout();
            this.panelLadyBug03.SuspendLayout();
            this.panelLadyBug04.SuspendLayout();
            this.panelLadyBug05.SuspendLayout();
            this.panelLadyBug06.SuspendLayout();
            this.panelLadyBug07.SuspendLayout();
            this.panelCreation.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLadyBug00
            // 
            this.panelLadyBug00.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLadyBug00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug00.Controls.Add(this.labelLadyBug00NetAddress);
            this.panelLadyBug00.Controls.Add(this.labelLadyBug00);
            this.panelLadyBug00.Controls.Add(this.labelLadyBug00Sensor3);
            this.panelLadyBug00.Controls.Add(this.labelLadyBug00Sensor2);
            this.panelLadyBug00.Controls.Add(this.labelLadyBug00Sensor1);
            this.panelLadyBug00.Controls.Add(this.labelLadyBug00MAC);
            this.panelLadyBug00.Controls.Add(this.labelLadyBug00Method);
            this.panelLadyBug00.Controls.Add(this.labelBeetle00Name);
            this.panelLadyBug00.Location = new System.Drawing.Point(2, 2);
            this.panelLadyBug00.Name = "panelLadyBug00";
            this.panelLadyBug00.Size = new System.Drawing.Size(265, 121);
            this.panelLadyBug00.TabIndex = 0;
            // 
            // labelLadyBug00NetAddress
            // 
            this.labelLadyBug00NetAddress.AutoSize = true;
            this.labelLadyBug00NetAddress.Location = new System.Drawing.Point(147, 6);
            this.labelLadyBug00NetAddress.Name = "labelLadyBug00NetAddress";
            this.labelLadyBug00NetAddress.Size = new System.Drawing.Size(66, 12);
            this.labelLadyBug00NetAddress.TabIndex = 8;
            this.labelLadyBug00NetAddress.Text = "ネットアドレス";
            // 
            // labelLadyBug00
            // 
            this.labelLadyBug00.AutoSize = true;
            this.labelLadyBug00.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLadyBug00.Location = new System.Drawing.Point(9, 6);
            this.labelLadyBug00.Name = "labelLadyBug00";
            this.labelLadyBug00.Size = new System.Drawing.Size(79, 12);
            this.labelLadyBug00.TabIndex = 7;
            this.labelLadyBug00.Text = "第１測定場所";
            // 
            // labelLadyBug00Sensor3
            // 
            this.labelLadyBug00Sensor3.AutoSize = true;
            this.labelLadyBug00Sensor3.Location = new System.Drawing.Point(9, 94);
            this.labelLadyBug00Sensor3.Name = "labelLadyBug00Sensor3";
            this.labelLadyBug00Sensor3.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug00Sensor3.TabIndex = 6;
            this.labelLadyBug00Sensor3.Text = "第３センサー種";
            // 
            // labelLadyBug00Sensor2
            // 
            this.labelLadyBug00Sensor2.AutoSize = true;
            this.labelLadyBug00Sensor2.Location = new System.Drawing.Point(147, 73);
            this.labelLadyBug00Sensor2.Name = "labelLadyBug00Sensor2";
            this.labelLadyBug00Sensor2.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug00Sensor2.TabIndex = 5;
            this.labelLadyBug00Sensor2.Text = "第２センサー種";
            // 
            // labelLadyBug00Sensor1
            // 
            this.labelLadyBug00Sensor1.AutoSize = true;
            this.labelLadyBug00Sensor1.Location = new System.Drawing.Point(9, 73);
            this.labelLadyBug00Sensor1.Name = "labelLadyBug00Sensor1";
            this.labelLadyBug00Sensor1.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug00Sensor1.TabIndex = 4;
            this.labelLadyBug00Sensor1.Text = "第１センサー種";
            // 
            // labelLadyBug00MAC
            // 
            this.labelLadyBug00MAC.AutoSize = true;
            this.labelLadyBug00MAC.Location = new System.Drawing.Point(9, 49);
            this.labelLadyBug00MAC.Name = "labelLadyBug00MAC";
            this.labelLadyBug00MAC.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug00MAC.TabIndex = 3;
            this.labelLadyBug00MAC.Text = "製造番号";
            // 
            // labelLadyBug00Method
            // 
            this.labelLadyBug00Method.AutoSize = true;
            this.labelLadyBug00Method.Location = new System.Drawing.Point(147, 94);
            this.labelLadyBug00Method.Name = "labelLadyBug00Method";
            this.labelLadyBug00Method.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug00Method.TabIndex = 2;
            this.labelLadyBug00Method.Text = "測定方法";
            // 
            // labelBeetle00Name
            // 
            this.labelBeetle00Name.AutoSize = true;
            this.labelBeetle00Name.Location = new System.Drawing.Point(9, 26);
            this.labelBeetle00Name.Name = "labelBeetle00Name";
            this.labelBeetle00Name.Size = new System.Drawing.Size(75, 12);
            this.labelBeetle00Name.TabIndex = 1;
            this.labelBeetle00Name.Text = "天道虫の名前";
            // 
            // panelLadyBug01
            // 
            this.panelLadyBug01.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLadyBug01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug01.Controls.Add(this.labelLadyBug01NetAddress);
            this.panelLadyBug01.Controls.Add(this.labelLadyBug01);
            this.panelLadyBug01.Controls.Add(this.labelLadyBug01Sensor3);
            this.panelLadyBug01.Controls.Add(this.labelLadyBug01Sensor2);
            this.panelLadyBug01.Controls.Add(this.labelLadyBug01Sensor1);
            this.panelLadyBug01.Controls.Add(this.labelLadyBug01MAC);
            this.panelLadyBug01.Controls.Add(this.labelLadyBug01Method);
            this.panelLadyBug01.Controls.Add(this.labelLadyBug01Name);
            this.panelLadyBug01.Location = new System.Drawing.Point(2, 125);
            this.panelLadyBug01.Name = "panelLadyBug01";
            this.panelLadyBug01.Size = new System.Drawing.Size(265, 121);
            this.panelLadyBug01.TabIndex = 1;
            // 
            // labelLadyBug01NetAddress
            // 
            this.labelLadyBug01NetAddress.AutoSize = true;
            this.labelLadyBug01NetAddress.Location = new System.Drawing.Point(147, 6);
            this.labelLadyBug01NetAddress.Name = "labelLadyBug01NetAddress";
            this.labelLadyBug01NetAddress.Size = new System.Drawing.Size(66, 12);
            this.labelLadyBug01NetAddress.TabIndex = 9;
            this.labelLadyBug01NetAddress.Text = "ネットアドレス";
            // 
            // labelLadyBug01
            // 
            this.labelLadyBug01.AutoSize = true;
            this.labelLadyBug01.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLadyBug01.Location = new System.Drawing.Point(9, 6);
            this.labelLadyBug01.Name = "labelLadyBug01";
            this.labelLadyBug01.Size = new System.Drawing.Size(79, 12);
            this.labelLadyBug01.TabIndex = 7;
            this.labelLadyBug01.Text = "第２測定場所";
            // 
            // labelLadyBug01Sensor3
            // 
            this.labelLadyBug01Sensor3.AutoSize = true;
            this.labelLadyBug01Sensor3.Location = new System.Drawing.Point(9, 94);
            this.labelLadyBug01Sensor3.Name = "labelLadyBug01Sensor3";
            this.labelLadyBug01Sensor3.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug01Sensor3.TabIndex = 6;
            this.labelLadyBug01Sensor3.Text = "第３センサー種";
            // 
            // labelLadyBug01Sensor2
            // 
            this.labelLadyBug01Sensor2.AutoSize = true;
            this.labelLadyBug01Sensor2.Location = new System.Drawing.Point(147, 73);
            this.labelLadyBug01Sensor2.Name = "labelLadyBug01Sensor2";
            this.labelLadyBug01Sensor2.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug01Sensor2.TabIndex = 5;
            this.labelLadyBug01Sensor2.Text = "第２センサー種";
            // 
            // labelLadyBug01Sensor1
            // 
            this.labelLadyBug01Sensor1.AutoSize = true;
            this.labelLadyBug01Sensor1.Location = new System.Drawing.Point(9, 73);
            this.labelLadyBug01Sensor1.Name = "labelLadyBug01Sensor1";
            this.labelLadyBug01Sensor1.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug01Sensor1.TabIndex = 4;
            this.labelLadyBug01Sensor1.Text = "第１センサー種";
            // 
            // labelLadyBug01MAC
            // 
            this.labelLadyBug01MAC.AutoSize = true;
            this.labelLadyBug01MAC.Location = new System.Drawing.Point(9, 49);
            this.labelLadyBug01MAC.Name = "labelLadyBug01MAC";
            this.labelLadyBug01MAC.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug01MAC.TabIndex = 3;
            this.labelLadyBug01MAC.Text = "製造番号";
            // 
            // labelLadyBug01Method
            // 
            this.labelLadyBug01Method.AutoSize = true;
            this.labelLadyBug01Method.Location = new System.Drawing.Point(147, 94);
            this.labelLadyBug01Method.Name = "labelLadyBug01Method";
            this.labelLadyBug01Method.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug01Method.TabIndex = 2;
            this.labelLadyBug01Method.Text = "測定方法";
            // 
            // labelLadyBug01Name
            // 
            this.labelLadyBug01Name.AutoSize = true;
            this.labelLadyBug01Name.Location = new System.Drawing.Point(9, 26);
            this.labelLadyBug01Name.Name = "labelLadyBug01Name";
            this.labelLadyBug01Name.Size = new System.Drawing.Size(75, 12);
            this.labelLadyBug01Name.TabIndex = 1;
            this.labelLadyBug01Name.Text = "天道虫の名前";
            // 
            // panelLadyBug02
            // 
            this.panelLadyBug02.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLadyBug02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug02.Controls.Add(this.labelLadyBug02NetAddress);
            this.panelLadyBug02.Controls.Add(this.labelLadyBug02);
            this.panelLadyBug02.Controls.Add(this.labelLadyBug02Sensor3);
            this.panelLadyBug02.Controls.Add(this.labelLadyBug02Sensor2);
            this.panelLadyBug02.Controls.Add(this.labelLadyBug02Sensor1);
            this.panelLadyBug02.Controls.Add(this.labelLadyBug02MAC);
            this.panelLadyBug02.Controls.Add(this.labelLadyBug02Method);
            this.panelLadyBug02.Controls.Add(this.labelLadyBug02Name);
            this.panelLadyBug02.Location = new System.Drawing.Point(2, 248);
            this.panelLadyBug02.Name = "panelLadyBug02";
            this.panelLadyBug02.Size = new System.Drawing.Size(265, 121);
            this.panelLadyBug02.TabIndex = 2;
            // 
            // labelLadyBug02NetAddress
            // 
            this.labelLadyBug02NetAddress.AutoSize = true;
            this.labelLadyBug02NetAddress.Location = new System.Drawing.Point(147, 6);
            this.labelLadyBug02NetAddress.Name = "labelLadyBug02NetAddress";
            this.labelLadyBug02NetAddress.Size = new System.Drawing.Size(66, 12);
            this.labelLadyBug02NetAddress.TabIndex = 10;
            this.labelLadyBug02NetAddress.Text = "ネットアドレス";
            // 
            // labelLadyBug02
            // 
            this.labelLadyBug02.AutoSize = true;
            this.labelLadyBug02.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLadyBug02.Location = new System.Drawing.Point(9, 6);
            this.labelLadyBug02.Name = "labelLadyBug02";
            this.labelLadyBug02.Size = new System.Drawing.Size(79, 12);
            this.labelLadyBug02.TabIndex = 7;
            this.labelLadyBug02.Text = "第３測定場所";
            // 
            // labelLadyBug02Sensor3
            // 
            this.labelLadyBug02Sensor3.AutoSize = true;
            this.labelLadyBug02Sensor3.Location = new System.Drawing.Point(9, 94);
            this.labelLadyBug02Sensor3.Name = "labelLadyBug02Sensor3";
            this.labelLadyBug02Sensor3.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug02Sensor3.TabIndex = 6;
            this.labelLadyBug02Sensor3.Text = "第３センサー種";
            // 
            // labelLadyBug02Sensor2
            // 
            this.labelLadyBug02Sensor2.AutoSize = true;
            this.labelLadyBug02Sensor2.Location = new System.Drawing.Point(147, 73);
            this.labelLadyBug02Sensor2.Name = "labelLadyBug02Sensor2";
            this.labelLadyBug02Sensor2.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug02Sensor2.TabIndex = 5;
            this.labelLadyBug02Sensor2.Text = "第２センサー種";
            // 
            // labelLadyBug02Sensor1
            // 
            this.labelLadyBug02Sensor1.AutoSize = true;
            this.labelLadyBug02Sensor1.Location = new System.Drawing.Point(9, 73);
            this.labelLadyBug02Sensor1.Name = "labelLadyBug02Sensor1";
            this.labelLadyBug02Sensor1.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug02Sensor1.TabIndex = 4;
            this.labelLadyBug02Sensor1.Text = "第１センサー種";
            // 
            // labelLadyBug02MAC
            // 
            this.labelLadyBug02MAC.AutoSize = true;
            this.labelLadyBug02MAC.Location = new System.Drawing.Point(9, 49);
            this.labelLadyBug02MAC.Name = "labelLadyBug02MAC";
            this.labelLadyBug02MAC.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug02MAC.TabIndex = 3;
            this.labelLadyBug02MAC.Text = "製造番号";
            // 
            // labelLadyBug02Method
            // 
            this.labelLadyBug02Method.AutoSize = true;
            this.labelLadyBug02Method.Location = new System.Drawing.Point(147, 94);
            this.labelLadyBug02Method.Name = "labelLadyBug02Method";
            this.labelLadyBug02Method.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug02Method.TabIndex = 2;
            this.labelLadyBug02Method.Text = "測定方法";
            // 
            // labelLadyBug02Name
            // 
            this.labelLadyBug02Name.AutoSize = true;
            this.labelLadyBug02Name.Location = new System.Drawing.Point(9, 26);
            this.labelLadyBug02Name.Name = "labelLadyBug02Name";
            this.labelLadyBug02Name.Size = new System.Drawing.Size(75, 12);
            this.labelLadyBug02Name.TabIndex = 1;
            this.labelLadyBug02Name.Text = "天道虫の名前";
            // 
            // panelLadyBug03
            // 
            this.panelLadyBug03.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLadyBug03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug03.Controls.Add(this.labelLadyBug03NetAddress);
            this.panelLadyBug03.Controls.Add(this.labelLadyBug03);
            this.panelLadyBug03.Controls.Add(this.labelLadyBug03Sensor3);
            this.panelLadyBug03.Controls.Add(this.labelLadyBug03Sensor2);
            this.panelLadyBug03.Controls.Add(this.labelLadyBug03Sensor1);
            this.panelLadyBug03.Controls.Add(this.labelLadyBug03MAC);
            this.panelLadyBug03.Controls.Add(this.labelLadyBug03Method);
            this.panelLadyBug03.Controls.Add(this.labelLadyBug03Name);
            this.panelLadyBug03.Location = new System.Drawing.Point(268, 2);
            this.panelLadyBug03.Name = "panelLadyBug03";
            this.panelLadyBug03.Size = new System.Drawing.Size(265, 121);
            this.panelLadyBug03.TabIndex = 3;
            // 
            // labelLadyBug03NetAddress
            // 
            this.labelLadyBug03NetAddress.AutoSize = true;
            this.labelLadyBug03NetAddress.Location = new System.Drawing.Point(147, 6);
            this.labelLadyBug03NetAddress.Name = "labelLadyBug03NetAddress";
            this.labelLadyBug03NetAddress.Size = new System.Drawing.Size(66, 12);
            this.labelLadyBug03NetAddress.TabIndex = 11;
            this.labelLadyBug03NetAddress.Text = "ネットアドレス";
            // 
            // labelLadyBug03
            // 
            this.labelLadyBug03.AutoSize = true;
            this.labelLadyBug03.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLadyBug03.Location = new System.Drawing.Point(9, 6);
            this.labelLadyBug03.Name = "labelLadyBug03";
            this.labelLadyBug03.Size = new System.Drawing.Size(79, 12);
            this.labelLadyBug03.TabIndex = 7;
            this.labelLadyBug03.Text = "第４測定場所";
            // 
            // labelLadyBug03Sensor3
            // 
            this.labelLadyBug03Sensor3.AutoSize = true;
            this.labelLadyBug03Sensor3.Location = new System.Drawing.Point(9, 94);
            this.labelLadyBug03Sensor3.Name = "labelLadyBug03Sensor3";
            this.labelLadyBug03Sensor3.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug03Sensor3.TabIndex = 6;
            this.labelLadyBug03Sensor3.Text = "第３センサー種";
            // 
            // labelLadyBug03Sensor2
            // 
            this.labelLadyBug03Sensor2.AutoSize = true;
            this.labelLadyBug03Sensor2.Location = new System.Drawing.Point(147, 73);
            this.labelLadyBug03Sensor2.Name = "labelLadyBug03Sensor2";
            this.labelLadyBug03Sensor2.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug03Sensor2.TabIndex = 5;
            this.labelLadyBug03Sensor2.Text = "第２センサー種";
            // 
            // labelLadyBug03Sensor1
            // 
            this.labelLadyBug03Sensor1.AutoSize = true;
            this.labelLadyBug03Sensor1.Location = new System.Drawing.Point(9, 73);
            this.labelLadyBug03Sensor1.Name = "labelLadyBug03Sensor1";
            this.labelLadyBug03Sensor1.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug03Sensor1.TabIndex = 4;
            this.labelLadyBug03Sensor1.Text = "第１センサー種";
            // 
            // labelLadyBug03MAC
            // 
            this.labelLadyBug03MAC.AutoSize = true;
            this.labelLadyBug03MAC.Location = new System.Drawing.Point(9, 49);
            this.labelLadyBug03MAC.Name = "labelLadyBug03MAC";
            this.labelLadyBug03MAC.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug03MAC.TabIndex = 3;
            this.labelLadyBug03MAC.Text = "製造番号";
            // 
            // labelLadyBug03Method
            // 
            this.labelLadyBug03Method.AutoSize = true;
            this.labelLadyBug03Method.Location = new System.Drawing.Point(147, 94);
            this.labelLadyBug03Method.Name = "labelLadyBug03Method";
            this.labelLadyBug03Method.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug03Method.TabIndex = 2;
            this.labelLadyBug03Method.Text = "測定方法";
            // 
            // labelLadyBug03Name
            // 
            this.labelLadyBug03Name.AutoSize = true;
            this.labelLadyBug03Name.Location = new System.Drawing.Point(9, 26);
            this.labelLadyBug03Name.Name = "labelLadyBug03Name";
            this.labelLadyBug03Name.Size = new System.Drawing.Size(75, 12);
            this.labelLadyBug03Name.TabIndex = 1;
            this.labelLadyBug03Name.Text = "天道虫の名前";
            // 
            // panelLadyBug04
            // 
            this.panelLadyBug04.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLadyBug04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug04.Controls.Add(this.labelLadyBug04NetAddress);
            this.panelLadyBug04.Controls.Add(this.labelLadyBug04);
            this.panelLadyBug04.Controls.Add(this.labelLadyBug04Sensor3);
            this.panelLadyBug04.Controls.Add(this.labelLadyBug04Sensor2);
            this.panelLadyBug04.Controls.Add(this.labelLadyBug04Sensor1);
            this.panelLadyBug04.Controls.Add(this.labelLadyBug04MAC);
            this.panelLadyBug04.Controls.Add(this.labelLadyBug04Method);
            this.panelLadyBug04.Controls.Add(this.labelLadyBug04Name);
            this.panelLadyBug04.Location = new System.Drawing.Point(268, 125);
            this.panelLadyBug04.Name = "panelLadyBug04";
            this.panelLadyBug04.Size = new System.Drawing.Size(265, 121);
            this.panelLadyBug04.TabIndex = 8;
            // 
            // labelLadyBug04NetAddress
            // 
            this.labelLadyBug04NetAddress.AutoSize = true;
            this.labelLadyBug04NetAddress.Location = new System.Drawing.Point(147, 6);
            this.labelLadyBug04NetAddress.Name = "labelLadyBug04NetAddress";
            this.labelLadyBug04NetAddress.Size = new System.Drawing.Size(66, 12);
            this.labelLadyBug04NetAddress.TabIndex = 13;
            this.labelLadyBug04NetAddress.Text = "ネットアドレス";
            // 
            // labelLadyBug04
            // 
            this.labelLadyBug04.AutoSize = true;
            this.labelLadyBug04.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLadyBug04.Location = new System.Drawing.Point(9, 6);
            this.labelLadyBug04.Name = "labelLadyBug04";
            this.labelLadyBug04.Size = new System.Drawing.Size(79, 12);
            this.labelLadyBug04.TabIndex = 7;
            this.labelLadyBug04.Text = "第５測定場所";
            // 
            // labelLadyBug04Sensor3
            // 
            this.labelLadyBug04Sensor3.AutoSize = true;
            this.labelLadyBug04Sensor3.Location = new System.Drawing.Point(9, 94);
            this.labelLadyBug04Sensor3.Name = "labelLadyBug04Sensor3";
            this.labelLadyBug04Sensor3.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug04Sensor3.TabIndex = 6;
            this.labelLadyBug04Sensor3.Text = "第３センサー種";
            // 
            // labelLadyBug04Sensor2
            // 
            this.labelLadyBug04Sensor2.AutoSize = true;
            this.labelLadyBug04Sensor2.Location = new System.Drawing.Point(147, 73);
            this.labelLadyBug04Sensor2.Name = "labelLadyBug04Sensor2";
            this.labelLadyBug04Sensor2.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug04Sensor2.TabIndex = 5;
            this.labelLadyBug04Sensor2.Text = "第２センサー種";
            // 
            // labelLadyBug04Sensor1
            // 
            this.labelLadyBug04Sensor1.AutoSize = true;
            this.labelLadyBug04Sensor1.Location = new System.Drawing.Point(9, 73);
            this.labelLadyBug04Sensor1.Name = "labelLadyBug04Sensor1";
            this.labelLadyBug04Sensor1.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug04Sensor1.TabIndex = 4;
            this.labelLadyBug04Sensor1.Text = "第１センサー種";
            // 
            // labelLadyBug04MAC
            // 
            this.labelLadyBug04MAC.AutoSize = true;
            this.labelLadyBug04MAC.Location = new System.Drawing.Point(9, 49);
            this.labelLadyBug04MAC.Name = "labelLadyBug04MAC";
            this.labelLadyBug04MAC.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug04MAC.TabIndex = 3;
            this.labelLadyBug04MAC.Text = "製造番号";
            // 
            // labelLadyBug04Method
            // 
            this.labelLadyBug04Method.AutoSize = true;
            this.labelLadyBug04Method.Location = new System.Drawing.Point(147, 94);
            this.labelLadyBug04Method.Name = "labelLadyBug04Method";
            this.labelLadyBug04Method.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug04Method.TabIndex = 2;
            this.labelLadyBug04Method.Text = "測定方法";
            // 
            // labelLadyBug04Name
            // 
            this.labelLadyBug04Name.AutoSize = true;
            this.labelLadyBug04Name.Location = new System.Drawing.Point(9, 26);
            this.labelLadyBug04Name.Name = "labelLadyBug04Name";
            this.labelLadyBug04Name.Size = new System.Drawing.Size(75, 12);
            this.labelLadyBug04Name.TabIndex = 1;
            this.labelLadyBug04Name.Text = "天道虫の名前";
            // 
            // panelLadyBug05
            // 
            this.panelLadyBug05.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLadyBug05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug05.Controls.Add(this.labelLadyBug05NetAddress);
            this.panelLadyBug05.Controls.Add(this.labelLadyBug05);
            this.panelLadyBug05.Controls.Add(this.labelLadyBug05Sensor3);
            this.panelLadyBug05.Controls.Add(this.labelLadyBug05Sensor2);
            this.panelLadyBug05.Controls.Add(this.labelLadyBug05Sensor1);
            this.panelLadyBug05.Controls.Add(this.labelLadyBug05MAC);
            this.panelLadyBug05.Controls.Add(this.labelLadyBug05Method);
            this.panelLadyBug05.Controls.Add(this.labelLadyBug05Name);
            this.panelLadyBug05.Location = new System.Drawing.Point(268, 248);
            this.panelLadyBug05.Name = "panelLadyBug05";
            this.panelLadyBug05.Size = new System.Drawing.Size(265, 121);
            this.panelLadyBug05.TabIndex = 8;
            // 
            // labelLadyBug05NetAddress
            // 
            this.labelLadyBug05NetAddress.AutoSize = true;
            this.labelLadyBug05NetAddress.Location = new System.Drawing.Point(147, 6);
            this.labelLadyBug05NetAddress.Name = "labelLadyBug05NetAddress";
            this.labelLadyBug05NetAddress.Size = new System.Drawing.Size(66, 12);
            this.labelLadyBug05NetAddress.TabIndex = 14;
            this.labelLadyBug05NetAddress.Text = "ネットアドレス";
            // 
            // labelLadyBug05
            // 
            this.labelLadyBug05.AutoSize = true;
            this.labelLadyBug05.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLadyBug05.Location = new System.Drawing.Point(9, 6);
            this.labelLadyBug05.Name = "labelLadyBug05";
            this.labelLadyBug05.Size = new System.Drawing.Size(79, 12);
            this.labelLadyBug05.TabIndex = 7;
            this.labelLadyBug05.Text = "第６測定場所";
            // 
            // labelLadyBug05Sensor3
            // 
            this.labelLadyBug05Sensor3.AutoSize = true;
            this.labelLadyBug05Sensor3.Location = new System.Drawing.Point(9, 94);
            this.labelLadyBug05Sensor3.Name = "labelLadyBug05Sensor3";
            this.labelLadyBug05Sensor3.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug05Sensor3.TabIndex = 6;
            this.labelLadyBug05Sensor3.Text = "第３センサー種";
            // 
            // labelLadyBug05Sensor2
            // 
            this.labelLadyBug05Sensor2.AutoSize = true;
            this.labelLadyBug05Sensor2.Location = new System.Drawing.Point(147, 73);
            this.labelLadyBug05Sensor2.Name = "labelLadyBug05Sensor2";
            this.labelLadyBug05Sensor2.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug05Sensor2.TabIndex = 5;
            this.labelLadyBug05Sensor2.Text = "第２センサー種";
            // 
            // labelLadyBug05Sensor1
            // 
            this.labelLadyBug05Sensor1.AutoSize = true;
            this.labelLadyBug05Sensor1.Location = new System.Drawing.Point(9, 73);
            this.labelLadyBug05Sensor1.Name = "labelLadyBug05Sensor1";
            this.labelLadyBug05Sensor1.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug05Sensor1.TabIndex = 4;
            this.labelLadyBug05Sensor1.Text = "第１センサー種";
            // 
            // labelLadyBug05MAC
            // 
            this.labelLadyBug05MAC.AutoSize = true;
            this.labelLadyBug05MAC.Location = new System.Drawing.Point(9, 49);
            this.labelLadyBug05MAC.Name = "labelLadyBug05MAC";
            this.labelLadyBug05MAC.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug05MAC.TabIndex = 3;
            this.labelLadyBug05MAC.Text = "製造番号";
            // 
            // labelLadyBug05Method
            // 
            this.labelLadyBug05Method.AutoSize = true;
            this.labelLadyBug05Method.Location = new System.Drawing.Point(147, 94);
            this.labelLadyBug05Method.Name = "labelLadyBug05Method";
            this.labelLadyBug05Method.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug05Method.TabIndex = 2;
            this.labelLadyBug05Method.Text = "測定方法";
            // 
            // labelLadyBug05Name
            // 
            this.labelLadyBug05Name.AutoSize = true;
            this.labelLadyBug05Name.Location = new System.Drawing.Point(9, 26);
            this.labelLadyBug05Name.Name = "labelLadyBug05Name";
            this.labelLadyBug05Name.Size = new System.Drawing.Size(75, 12);
            this.labelLadyBug05Name.TabIndex = 1;
            this.labelLadyBug05Name.Text = "天道虫の名前";
            // 
            // panelLadyBug06
            // 
            this.panelLadyBug06.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLadyBug06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug06.Controls.Add(this.labelLadyBug06NetAddress);
            this.panelLadyBug06.Controls.Add(this.labelLadyBug06);
            this.panelLadyBug06.Controls.Add(this.labelLadyBug06Sensor3);
            this.panelLadyBug06.Controls.Add(this.labelLadyBug06Sensor2);
            this.panelLadyBug06.Controls.Add(this.labelLadyBug06Sensor1);
            this.panelLadyBug06.Controls.Add(this.labelLadyBug06MAC);
            this.panelLadyBug06.Controls.Add(this.labelLadyBug06Method);
            this.panelLadyBug06.Controls.Add(this.labelLadyBug06Name);
            this.panelLadyBug06.Location = new System.Drawing.Point(534, 2);
            this.panelLadyBug06.Name = "panelLadyBug06";
            this.panelLadyBug06.Size = new System.Drawing.Size(265, 121);
            this.panelLadyBug06.TabIndex = 9;
            // 
            // labelLadyBug06NetAddress
            // 
            this.labelLadyBug06NetAddress.AutoSize = true;
            this.labelLadyBug06NetAddress.Location = new System.Drawing.Point(147, 6);
            this.labelLadyBug06NetAddress.Name = "labelLadyBug06NetAddress";
            this.labelLadyBug06NetAddress.Size = new System.Drawing.Size(66, 12);
            this.labelLadyBug06NetAddress.TabIndex = 12;
            this.labelLadyBug06NetAddress.Text = "ネットアドレス";
            // 
            // labelLadyBug06
            // 
            this.labelLadyBug06.AutoSize = true;
            this.labelLadyBug06.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLadyBug06.Location = new System.Drawing.Point(9, 6);
            this.labelLadyBug06.Name = "labelLadyBug06";
            this.labelLadyBug06.Size = new System.Drawing.Size(79, 12);
            this.labelLadyBug06.TabIndex = 7;
            this.labelLadyBug06.Text = "第７測定場所";
            // 
            // labelLadyBug06Sensor3
            // 
            this.labelLadyBug06Sensor3.AutoSize = true;
            this.labelLadyBug06Sensor3.Location = new System.Drawing.Point(9, 94);
            this.labelLadyBug06Sensor3.Name = "labelLadyBug06Sensor3";
            this.labelLadyBug06Sensor3.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug06Sensor3.TabIndex = 6;
            this.labelLadyBug06Sensor3.Text = "第３センサー種";
            // 
            // labelLadyBug06Sensor2
            // 
            this.labelLadyBug06Sensor2.AutoSize = true;
            this.labelLadyBug06Sensor2.Location = new System.Drawing.Point(147, 73);
            this.labelLadyBug06Sensor2.Name = "labelLadyBug06Sensor2";
            this.labelLadyBug06Sensor2.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug06Sensor2.TabIndex = 5;
            this.labelLadyBug06Sensor2.Text = "第２センサー種";
            // 
            // labelLadyBug06Sensor1
            // 
            this.labelLadyBug06Sensor1.AutoSize = true;
            this.labelLadyBug06Sensor1.Location = new System.Drawing.Point(9, 73);
            this.labelLadyBug06Sensor1.Name = "labelLadyBug06Sensor1";
            this.labelLadyBug06Sensor1.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug06Sensor1.TabIndex = 4;
            this.labelLadyBug06Sensor1.Text = "第１センサー種";
            // 
            // labelLadyBug06MAC
            // 
            this.labelLadyBug06MAC.AutoSize = true;
            this.labelLadyBug06MAC.Location = new System.Drawing.Point(9, 49);
            this.labelLadyBug06MAC.Name = "labelLadyBug06MAC";
            this.labelLadyBug06MAC.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug06MAC.TabIndex = 3;
            this.labelLadyBug06MAC.Text = "製造番号";
            // 
            // labelLadyBug06Method
            // 
            this.labelLadyBug06Method.AutoSize = true;
            this.labelLadyBug06Method.Location = new System.Drawing.Point(147, 94);
            this.labelLadyBug06Method.Name = "labelLadyBug06Method";
            this.labelLadyBug06Method.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug06Method.TabIndex = 2;
            this.labelLadyBug06Method.Text = "測定方法";
            // 
            // labelLadyBug06Name
            // 
            this.labelLadyBug06Name.AutoSize = true;
            this.labelLadyBug06Name.Location = new System.Drawing.Point(9, 26);
            this.labelLadyBug06Name.Name = "labelLadyBug06Name";
            this.labelLadyBug06Name.Size = new System.Drawing.Size(75, 12);
            this.labelLadyBug06Name.TabIndex = 1;
            this.labelLadyBug06Name.Text = "天道虫の名前";
            // 
            // panelLadyBug07
            // 
            this.panelLadyBug07.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLadyBug07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug07.Controls.Add(this.labelLadyBug07NetAddress);
            this.panelLadyBug07.Controls.Add(this.labelLadyBug07);
            this.panelLadyBug07.Controls.Add(this.labelLadyBug07Sensor3);
            this.panelLadyBug07.Controls.Add(this.labelLadyBug07Sensor2);
            this.panelLadyBug07.Controls.Add(this.labelLadyBug07Sensor1);
            this.panelLadyBug07.Controls.Add(this.labelLadyBug07MAC);
            this.panelLadyBug07.Controls.Add(this.labelLadyBug07Method);
            this.panelLadyBug07.Controls.Add(this.labelLadyBug07Name);
            this.panelLadyBug07.Location = new System.Drawing.Point(534, 125);
            this.panelLadyBug07.Name = "panelLadyBug07";
            this.panelLadyBug07.Size = new System.Drawing.Size(265, 121);
            this.panelLadyBug07.TabIndex = 8;
            // 
            // labelLadyBug07NetAddress
            // 
            this.labelLadyBug07NetAddress.AutoSize = true;
            this.labelLadyBug07NetAddress.Location = new System.Drawing.Point(147, 6);
            this.labelLadyBug07NetAddress.Name = "labelLadyBug07NetAddress";
            this.labelLadyBug07NetAddress.Size = new System.Drawing.Size(66, 12);
            this.labelLadyBug07NetAddress.TabIndex = 15;
            this.labelLadyBug07NetAddress.Text = "ネットアドレス";
            // 
            // labelLadyBug07
            // 
            this.labelLadyBug07.AutoSize = true;
            this.labelLadyBug07.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLadyBug07.Location = new System.Drawing.Point(9, 6);
            this.labelLadyBug07.Name = "labelLadyBug07";
            this.labelLadyBug07.Size = new System.Drawing.Size(79, 12);
            this.labelLadyBug07.TabIndex = 7;
            this.labelLadyBug07.Text = "第８測定場所";
            // 
            // labelLadyBug07Sensor3
            // 
            this.labelLadyBug07Sensor3.AutoSize = true;
            this.labelLadyBug07Sensor3.Location = new System.Drawing.Point(9, 94);
            this.labelLadyBug07Sensor3.Name = "labelLadyBug07Sensor3";
            this.labelLadyBug07Sensor3.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug07Sensor3.TabIndex = 6;
            this.labelLadyBug07Sensor3.Text = "第３センサー種";
            // 
            // labelLadyBug07Sensor2
            // 
            this.labelLadyBug07Sensor2.AutoSize = true;
            this.labelLadyBug07Sensor2.Location = new System.Drawing.Point(147, 73);
            this.labelLadyBug07Sensor2.Name = "labelLadyBug07Sensor2";
            this.labelLadyBug07Sensor2.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug07Sensor2.TabIndex = 5;
            this.labelLadyBug07Sensor2.Text = "第２センサー種";
            // 
            // labelLadyBug07Sensor1
            // 
            this.labelLadyBug07Sensor1.AutoSize = true;
            this.labelLadyBug07Sensor1.Location = new System.Drawing.Point(9, 73);
            this.labelLadyBug07Sensor1.Name = "labelLadyBug07Sensor1";
            this.labelLadyBug07Sensor1.Size = new System.Drawing.Size(76, 12);
            this.labelLadyBug07Sensor1.TabIndex = 4;
            this.labelLadyBug07Sensor1.Text = "第１センサー種";
            // 
            // labelLadyBug07MAC
            // 
            this.labelLadyBug07MAC.AutoSize = true;
            this.labelLadyBug07MAC.Location = new System.Drawing.Point(9, 49);
            this.labelLadyBug07MAC.Name = "labelLadyBug07MAC";
            this.labelLadyBug07MAC.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug07MAC.TabIndex = 3;
            this.labelLadyBug07MAC.Text = "製造番号";
            // 
            // labelLadyBug07Method
            // 
            this.labelLadyBug07Method.AutoSize = true;
            this.labelLadyBug07Method.Location = new System.Drawing.Point(147, 94);
            this.labelLadyBug07Method.Name = "labelLadyBug07Method";
            this.labelLadyBug07Method.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBug07Method.TabIndex = 2;
            this.labelLadyBug07Method.Text = "測定方法";
            // 
            // labelLadyBug07Name
            // 
            this.labelLadyBug07Name.AutoSize = true;
            this.labelLadyBug07Name.Location = new System.Drawing.Point(9, 26);
            this.labelLadyBug07Name.Name = "labelLadyBug07Name";
            this.labelLadyBug07Name.Size = new System.Drawing.Size(75, 12);
            this.labelLadyBug07Name.TabIndex = 1;
            this.labelLadyBug07Name.Text = "天道虫の名前";
            // 
            // panelCreation
            // 
            this.panelCreation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCreation.Controls.Add(this.buttonOldParameter);
            this.panelCreation.Controls.Add(this.buttonCreation);
            this.panelCreation.Controls.Add(this.buttonRedo);
            this.panelCreation.Controls.Add(this.buttonStopCreation);
            this.panelCreation.Controls.Add(this.labelCreationMessage);
            this.panelCreation.Location = new System.Drawing.Point(535, 249);
            this.panelCreation.Name = "panelCreation";
            this.panelCreation.Size = new System.Drawing.Size(264, 121);
            this.panelCreation.TabIndex = 10;
            this.panelCreation.Visible = false;
            // 
            // buttonOldParameter
            // 
            this.buttonOldParameter.Location = new System.Drawing.Point(12, 31);
            this.buttonOldParameter.Name = "buttonOldParameter";
            this.buttonOldParameter.Size = new System.Drawing.Size(151, 29);
            this.buttonOldParameter.TabIndex = 4;
            this.buttonOldParameter.Text = "旧条件を保持する";
            this.buttonOldParameter.UseVisualStyleBackColor = true;
            this.buttonOldParameter.Click += new System.EventHandler(this.buttonOldParameter_Click);
            // 
            // buttonCreation
            // 
            this.buttonCreation.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCreation.Location = new System.Drawing.Point(170, 50);
            this.buttonCreation.Name = "buttonCreation";
            this.buttonCreation.Size = new System.Drawing.Size(85, 61);
            this.buttonCreation.TabIndex = 3;
            this.buttonCreation.Text = "作成";
            this.buttonCreation.UseVisualStyleBackColor = true;
            this.buttonCreation.Click += new System.EventHandler(this.buttonCreation_Click);
            // 
            // buttonRedo
            // 
            this.buttonRedo.Location = new System.Drawing.Point(88, 68);
            this.buttonRedo.Name = "buttonRedo";
            this.buttonRedo.Size = new System.Drawing.Size(72, 43);
            this.buttonRedo.TabIndex = 2;
            this.buttonRedo.Text = "再度";
            this.buttonRedo.UseVisualStyleBackColor = true;
            this.buttonRedo.Click += new System.EventHandler(this.buttonRedo_Click);
            // 
            // buttonStopCreation
            // 
            this.buttonStopCreation.Location = new System.Drawing.Point(10, 68);
            this.buttonStopCreation.Name = "buttonStopCreation";
            this.buttonStopCreation.Size = new System.Drawing.Size(72, 43);
            this.buttonStopCreation.TabIndex = 1;
            this.buttonStopCreation.Text = "中止";
            this.buttonStopCreation.UseVisualStyleBackColor = true;
            this.buttonStopCreation.Click += new System.EventHandler(this.buttonStopCreation_Click);
            // 
            // labelCreationMessage
            // 
            this.labelCreationMessage.AutoSize = true;
            this.labelCreationMessage.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCreationMessage.Location = new System.Drawing.Point(13, 10);
            this.labelCreationMessage.Name = "labelCreationMessage";
            this.labelCreationMessage.Size = new System.Drawing.Size(237, 14);
            this.labelCreationMessage.TabIndex = 0;
            this.labelCreationMessage.Text = "この内容で測定環境を作成しますか？";
            // 
            // NewNetworkCreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(802, 372);
            this.Controls.Add(this.panelCreation);
            this.Controls.Add(this.panelLadyBug07);
            this.Controls.Add(this.panelLadyBug06);
            this.Controls.Add(this.panelLadyBug05);
            this.Controls.Add(this.panelLadyBug04);
            this.Controls.Add(this.panelLadyBug03);
            this.Controls.Add(this.panelLadyBug02);
            this.Controls.Add(this.panelLadyBug01);
            this.Controls.Add(this.panelLadyBug00);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewNetworkCreation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新測定ネットワークのセットアップ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewNetworkCreation_FormClosed);
            this.Load += new System.EventHandler(this.NewNetworkCreation_Load);
            this.Shown += new System.EventHandler(this.NewNetworkCreation_Shown);
            this.panelLadyBug00.ResumeLayout(false);
            this.panelLadyBug00.PerformLayout();
            this.panelLadyBug01.ResumeLayout(false);
            this.panelLadyBug01.PerformLayout();
            this.panelLadyBug02.ResumeLayout(false);
            this.panelLadyBug02.PerformLayout();
            this.panelLadyBug03.ResumeLayout(false);
            this.panelLadyBug03.PerformLayout();
            this.panelLadyBug04.ResumeLayout(false);
            this.panelLadyBug04.PerformLayout();
            this.panelLadyBug05.ResumeLayout(false);
            this.panelLadyBug05.PerformLayout();
            this.panelLadyBug06.ResumeLayout(false);
            this.panelLadyBug06.PerformLayout();
            this.panelLadyBug07.ResumeLayout(false);
            this.panelLadyBug07.PerformLayout();
            this.panelCreation.ResumeLayout(false);
            this.panelCreation.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelLadyBug00;
        private System.Windows.Forms.Label labelLadyBug00NetAddress;
        private System.Windows.Forms.Label labelLadyBug00;
        private System.Windows.Forms.Label labelLadyBug00Sensor3;
        private System.Windows.Forms.Label labelLadyBug00Sensor2;
        private System.Windows.Forms.Label labelLadyBug00Sensor1;
        private System.Windows.Forms.Label labelLadyBug00MAC;
        private System.Windows.Forms.Label labelLadyBug00Method;
        private System.Windows.Forms.Label labelBeetle00Name;
        private System.Windows.Forms.Panel panelLadyBug01;
        private System.Windows.Forms.Label labelLadyBug01NetAddress;
        private System.Windows.Forms.Label labelLadyBug01;
        private System.Windows.Forms.Label labelLadyBug01Sensor3;
        private System.Windows.Forms.Label labelLadyBug01Sensor2;
        private System.Windows.Forms.Label labelLadyBug01Sensor1;
        private System.Windows.Forms.Label labelLadyBug01MAC;
        private System.Windows.Forms.Label labelLadyBug01Method;
        private System.Windows.Forms.Label labelLadyBug01Name;
        private System.Windows.Forms.Panel panelLadyBug02;
        private System.Windows.Forms.Label labelLadyBug02NetAddress;
        private System.Windows.Forms.Label labelLadyBug02;
        private System.Windows.Forms.Label labelLadyBug02Sensor3;
        private System.Windows.Forms.Label labelLadyBug02Sensor2;
        private System.Windows.Forms.Label labelLadyBug02Sensor1;
        private System.Windows.Forms.Label labelLadyBug02MAC;
        private System.Windows.Forms.Label labelLadyBug02Method;
        private System.Windows.Forms.Label labelLadyBug02Name;
        private System.Windows.Forms.Panel panelLadyBug03;
        private System.Windows.Forms.Label labelLadyBug03NetAddress;
        private System.Windows.Forms.Label labelLadyBug03;
        private System.Windows.Forms.Label labelLadyBug03Sensor3;
        private System.Windows.Forms.Label labelLadyBug03Sensor2;
        private System.Windows.Forms.Label labelLadyBug03Sensor1;
        private System.Windows.Forms.Label labelLadyBug03MAC;
        private System.Windows.Forms.Label labelLadyBug03Method;
        private System.Windows.Forms.Label labelLadyBug03Name;
        private System.Windows.Forms.Panel panelLadyBug04;
        private System.Windows.Forms.Label labelLadyBug04NetAddress;
        private System.Windows.Forms.Label labelLadyBug04;
        private System.Windows.Forms.Label labelLadyBug04Sensor3;
        private System.Windows.Forms.Label labelLadyBug04Sensor2;
        private System.Windows.Forms.Label labelLadyBug04Sensor1;
        private System.Windows.Forms.Label labelLadyBug04MAC;
        private System.Windows.Forms.Label labelLadyBug04Method;
        private System.Windows.Forms.Label labelLadyBug04Name;
        private System.Windows.Forms.Panel panelLadyBug05;
        private System.Windows.Forms.Label labelLadyBug05NetAddress;
        private System.Windows.Forms.Label labelLadyBug05;
        private System.Windows.Forms.Label labelLadyBug05Sensor3;
        private System.Windows.Forms.Label labelLadyBug05Sensor2;
        private System.Windows.Forms.Label labelLadyBug05Sensor1;
        private System.Windows.Forms.Label labelLadyBug05MAC;
        private System.Windows.Forms.Label labelLadyBug05Method;
        private System.Windows.Forms.Label labelLadyBug05Name;
        private System.Windows.Forms.Panel panelLadyBug06;
        private System.Windows.Forms.Label labelLadyBug06NetAddress;
        private System.Windows.Forms.Label labelLadyBug06;
        private System.Windows.Forms.Label labelLadyBug06Sensor3;
        private System.Windows.Forms.Label labelLadyBug06Sensor2;
        private System.Windows.Forms.Label labelLadyBug06Sensor1;
        private System.Windows.Forms.Label labelLadyBug06MAC;
        private System.Windows.Forms.Label labelLadyBug06Method;
        private System.Windows.Forms.Label labelLadyBug06Name;
        private System.Windows.Forms.Panel panelLadyBug07;
        private System.Windows.Forms.Label labelLadyBug07NetAddress;
        private System.Windows.Forms.Label labelLadyBug07;
        private System.Windows.Forms.Label labelLadyBug07Sensor3;
        private System.Windows.Forms.Label labelLadyBug07Sensor2;
        private System.Windows.Forms.Label labelLadyBug07Sensor1;
        private System.Windows.Forms.Label labelLadyBug07MAC;
        private System.Windows.Forms.Label labelLadyBug07Method;
        private System.Windows.Forms.Label labelLadyBug07Name;
        private System.Windows.Forms.Panel panelCreation;
        private System.Windows.Forms.Button buttonCreation;
        private System.Windows.Forms.Button buttonRedo;
        private System.Windows.Forms.Button buttonStopCreation;
        private System.Windows.Forms.Label labelCreationMessage;
        private System.Windows.Forms.Button buttonOldParameter;
    }
}

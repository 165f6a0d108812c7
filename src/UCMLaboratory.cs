/*
 * Tool window that backs up and restores two per-user registry values the game keeps, one for the
 * inventory and one for the position, as files in ./Saved, and that rewrites or adds vehicles
 * through the shared MainForm. A backup reads the registry value and writes it to its own .inv or
 * .pos file, and the list box shows each file name without its extension. A restore writes the
 * backup's first line back into the same registry value. Selecting a backup parses it for a
 * preview, and that parse is what sets backpackX, backpackY and tempPosition, which the restore
 * buttons use later. Vehicle edits change mainForm.vehicleList and then call mainForm.saveVehicle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace UnturnedItemGenerator
{
  public class UCMLaboratory:Form
  {
    MainForm mainForm;
    /// <summary>
    /// Grid size read from the first two fields of the last previewed .inv backup; inventory
    /// restore builds the new Backpack from these, so they stay 0 until a backup has been
    /// previewed.
    /// </summary>
    int backpackX,backpackY;
    #region Import MessageBeep
    /// <summary>
    /// The 64 passed to this in every handler is the information (asterisk) sound, played only
    /// after a successful save or restore.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int MessageBeep(uint uType);  
    #endregion
    #region Init Controls
    System.ComponentModel.IContainer components;
    GroupBox gb_inventoryBackup;
    Button btn_inventoryBackup;
    ListBox lb_inventory;
    TextBox txt_inventory;
    Button btn_inventoryRestore;
    Button btn_inventoryDelete;
    GroupBox gb_teleport;
    GroupBox gb_spawnVehicle;
    Button button1;
    Label label1;
    ComboBox cb_vehicle;
    Label label2;
    Button button2;
    Label label3;
    ComboBox cb_spawnVehicle;
    Label label4;
    ListBox lb_position;
    Button btn_positionSave;
    Button btn_positionDelete;
    Button btn_positionRestore;
    TextBox txt_memo;
    #endregion
    public UCMLaboratory(MainForm form)
    {
      mainForm=form;
      InitializeComponent();
      // Null and empty community IDs are treated the same: the whole inventory group is disabled,
      // so inventory backup, restore, delete and preview cannot be used.
      if (mainForm.currentUser.communityID==null||mainForm.currentUser.communityID=="")
      {
        gb_inventoryBackup.Enabled=false;
      }
    }
    void UCMLaboratory_Load(object sender, EventArgs e)
    {
      try
      {
        // Fills MainForm's vehicle list and player position before anything reads them; label4
        // below and both vehicle buttons rely on these values.
        mainForm.loadVehicle();
        mainForm.loadPosition();
      }
      catch (Exception ex)
      {
        MessageBox.Show("初始化时发生了一个错误 UCMLaboratory_Load无法使用",ex.Message);
        this.Close();
      }
      // Only the top level of ./Saved is scanned, and every later handler rebuilds the path as
      // ./Saved/<entry>.inv or .pos, so list text and file names must stay in step.
      string[] file=Directory.GetFiles("./Saved","*.inv",SearchOption.TopDirectoryOnly);
      for (int i=0;i<file.Length;i++)
      {
        lb_inventory.Items.Add(Path.GetFileNameWithoutExtension(file[i]));
      }
      file=Directory.GetFiles("./Saved","*.pos",SearchOption.TopDirectoryOnly);
      for (int i=0;i<file.Length;i++)
      {
        lb_position.Items.Add(Path.GetFileNameWithoutExtension(file[i]));
      }
      label4.Text=String.Format("当前坐标:x={0},y={1},z={2}",mainForm.playerPosition.x,mainForm.playerPosition.y,mainForm.playerPosition.z);
    }
    void btn_inventoryBackup_Click(object sender,EventArgs e)
    {
      // Null when the value is missing; the registry path is the same one that restore opens for
      // writing.
      string temp=(string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Smartly Dressed Games\Unturned", mainForm.inventoryKey, null);
      // Hour, minute and second are joined with underscores because colons are not allowed in
      // Windows file names; this string is both the file name and the list entry.
      string fileName=DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss");
      try
      {
        saveCurrent(fileName+".inv",temp);
        lb_inventory.Items.Add(fileName);
        MessageBeep(64);
      }
      catch (Exception ex)
      {
        MessageBox.Show("背包保存失败\r\n原因: "+ex.Message);
      }
    }
    void btn_inventoryRestore_Click(object sender,EventArgs e)
    {
      object temp=lb_inventory.SelectedItem;
      if (temp!=null)
      {
        try
        {
          Microsoft.Win32.RegistryKey root=Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Smartly Dressed Games\Unturned\",true);
          // Only the first line of the backup file is read, and it replaces the current registry
          // value outright.
          root.SetValue(mainForm.inventoryKey,File.ReadAllLines("./Saved/"+lb_inventory.Text+".inv")[0]);
          // Resets the backpack to the size from the last preview before reloading, so
          // loadInventory fills a grid with the backed-up dimensions.
          mainForm.backpack=new Backpack(backpackX,backpackY);
          mainForm.loadInventory();
          MessageBeep(64);
        }
        catch (Exception ex)
        {
          MessageBox.Show("恢复失败",ex.Message,MessageBoxButtons.OK,MessageBoxIcon.Error);
        }
      }
    }
    void btn_inventoryDelete_Click(object sender,EventArgs e)
    {
      object temp=lb_inventory.SelectedItem;
      if (temp!=null)
      {
        string fileName="./Saved/"+temp.ToString()+".inv";
        if (MessageBox.Show("注意: 删除操作不可逆, 您确认要删除这个背包备份吗?\r\n"+fileName,"请确认",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
        {
          // A file that is already gone is not treated as an error, and the list entry is still
          // removed.
          if (File.Exists(fileName))
          {
            File.Delete(fileName);
          }
          lb_inventory.Items.Remove(lb_inventory.SelectedItem);
          txt_inventory.Text="";
        }
      }
    }
    void lb_inventory_SelectedIndexChanged(object sender,EventArgs e)
    {
      object temp=lb_inventory.SelectedItem;
      if (temp!=null)
      {
        try
        {
          txt_inventory.Text="";
          string file=File.ReadAllLines("./Saved/"+lb_inventory.Text+".inv")[0];
          file=Encoding.UTF8.GetString(Encoding.Default.GetBytes(file));
          // After empty pieces are dropped, the line must split on underscores into exactly three
          // pieces, and only the third is decrypted; any other count is reported as damaged and
          // ends the preview.
          string[] pieces=file.Split(new char[]{'_'},StringSplitOptions.RemoveEmptyEntries);
          if (pieces.Length!=3)
          {
            txt_inventory.Text=lb_inventory.Text+"文件损坏";
            MessageBox.Show("备份文件结构损坏 请勿随意修改","文件损坏",MessageBoxButtons.OK,MessageBoxIcon.Error);
            return;
          }
          file=Core.decrypt(pieces[2]);
          // Decrypted fields are separated by semicolons: 0 and 1 are width and height, 2 is
          // skipped, and each field from 3 on is ID:count. For example, "5;4;x;12:3;-1:0" shows a
          // 5×4 header and 3× the name of item 12, while the -1 entry is parsed but not listed.
          string[] fields=file.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
          txt_inventory.Text+=fields[0]+"×"+fields[1]+"格背包\r\n";
          // If the text cannot be converted to a number, an exception is thrown and the previous
          // grid size is kept.
          backpackX=Convert.ToInt32(fields[0]);
          backpackY=Convert.ToInt32(fields[1]);
          for (int i=3;i<fields.Length;i++)
          {
            Item item=new Item();
            string[] pair=fields[i].Split(new char[]{':'},StringSplitOptions.RemoveEmptyEntries);
            item.ID=Convert.ToInt32(pair[0]);
            item.name=MethodUtils.getItem(item.ID);
            item.count=Convert.ToInt32(pair[1]);
            if (item.ID>=0)
            {              
              txt_inventory.Text+=item.count+"×"+item.name+"\r\n";
            }
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message,"备份文件读取错误");
        }
      }
    }
    /// <summary>
    /// Writes content as UTF-16 to ./Saved/&lt;fileName&gt; in Append mode, so a file that already
    /// exists is extended rather than replaced. A null registry value writes nothing. Exceptions
    /// reach the caller, which shows them.
    /// </summary>
    void saveCurrent(string fileName,string content)
    {
      try
      {
        FileStream fs=new FileStream("./Saved/"+fileName,FileMode.Append);
        StreamWriter sw=new StreamWriter(fs,Encoding.Unicode);
        sw.Write(content);
        sw.Close();
        fs.Close();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    /// <summary>
    /// Changes every vehicle in the list to the chosen model and sets its health and gas to
    /// Int32.MaxValue, then saves the whole list; with nothing selected it does nothing.
    /// </summary>
    void button1_Click(object sender,EventArgs e)
    {
      if (cb_vehicle.Text!="")
      {
        string fixedName=getVehicleName(cb_vehicle.Text);
        foreach (Vehicle v in mainForm.vehicleList)
        {
          v.name=fixedName;
          v.health=Int32.MaxValue;
          v.gas=Int32.MaxValue;
        }       
        mainForm.saveVehicle();
        MessageBox.Show("成功~");
      }
    }
    void button2_Click(object sender,EventArgs e) //Spawn Vehicle
    {
      if (cb_spawnVehicle.Text!="")
      {
        Vehicle newVehicle=new Vehicle();
        newVehicle.name=getVehicleName(cb_spawnVehicle.Text);
        // The player's y goes into the vehicle's z, and the height is fixed at 150, which the
        // success message describes as the car falling from the sky.
        newVehicle.x=mainForm.playerPosition.x;
        newVehicle.z=mainForm.playerPosition.y;
        newVehicle.y=150;
        newVehicle.health=Int32.MaxValue;
        newVehicle.gas=Int32.MaxValue;
        newVehicle.Rx=0;
        newVehicle.Ry=0;
        newVehicle.Rz=0;
        newVehicle.R=0;
        newVehicle.G=0;
        newVehicle.B=0;
        // When the list holds 20 or more entries, the first one is removed before the add, so a
        // list of 20 stays at 20.
        if (mainForm.vehicleList.Count>=20)
        {
          mainForm.vehicleList.RemoveAt(0);
        }
        mainForm.vehicleList.Add(newVehicle);
        mainForm.saveVehicle();
        MessageBox.Show(cb_spawnVehicle.Text+"已生成\r\n车会从天上掉下来 进游戏后请抬头查看并躲避","成功");
      }
    }
    /// <summary>
    /// Maps the display names listed in both combo boxes to vehicle identifiers; any text that does
    /// not match falls back to apc_0.
    /// </summary>
    string getVehicleName(string s)
    {
      switch (s)
      {
        case "卡车":
          return "truck_0";
        case "小车1":
          return "car_0";
        case "小车2":
          return "car_1";
        case "货车":
          return "van_0";
        case "警车":
          return "policeCar_0";
        case "消防车":
          return "fireTruck_0";
        case "装甲车1":
          return "apc_0";
        case "装甲车2":
          return "apc_1";
        case "悍马1":
          return "humvee_0";
        case "悍马2":
          return "humvee_1";
        case "救护车":
          return "medic_0";
        default:
          return "apc_0";
      }
    }
    void btn_positionSave_Click(object sender,EventArgs e)
    {
      string temp=(string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Smartly Dressed Games\Unturned", mainForm.positionKey, null);
      // The memo becomes the file name unless it still shows the placeholder text, in which case a
      // timestamp is used; a memo made only of forbidden characters filters down to an empty name.
      string fileName=txt_memo.Text!="可填写备注"?txt_memo.Text:DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss");
      fileName=filenameFilter(fileName);
      try
      {
        saveCurrent(fileName+".pos",temp);
        lb_position.Items.Add(fileName);
        MessageBeep(64);
        txt_memo.Text="可填写备注";
      }
      catch (Exception ex)
      {
        MessageBox.Show("位置保存失败\r\n原因: "+ex.Message);
      }
    }
    void btn_positionRestore_Click(object sender,EventArgs e)
    {
      object temp=lb_position.SelectedItem;
      if (temp!=null)
      {
        try
        {
          Microsoft.Win32.RegistryKey root=Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Smartly Dressed Games\Unturned\",true);
          // Like inventory restore, this writes only the file's first line back into the registry
          // value.
          root.SetValue(mainForm.positionKey,File.ReadAllLines("./Saved/"+lb_position.Text+".pos")[0]);
          MessageBeep(64);
          // Shows the coordinates parsed by the last position preview, not values read back from
          // the registry.
          label4.Text=String.Format("当前坐标:x={0},y={1},z={2}",tempPosition.x,tempPosition.y,tempPosition.z);
          MessageBox.Show("恢复成功");        
        }
        catch (Exception ex)
        {
          MessageBox.Show("恢复失败",ex.Message,MessageBoxButtons.OK,MessageBoxIcon.Error);
        }
      }
    }
    /// <summary>
    /// Set only by lb_position_SelectedIndexChanged and read by position restore.
    /// </summary>
    Vector3 tempPosition=new Vector3();
    void btn_positionDelete_Click(object sender,EventArgs e)
    {
      object temp=lb_position.SelectedItem;
      if (temp!=null)
      {
        string fileName="./Saved/"+temp.ToString()+".pos";
        if (MessageBox.Show("注意: 删除操作不可逆, 您确认要删除这个位置备份吗?\r\n"+fileName,"请确认",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
        {
          if (File.Exists(fileName))
          {
            File.Delete(fileName);
          }
          lb_position.Items.Remove(lb_position.SelectedItem);
        }
      }
    }
    void lb_position_SelectedIndexChanged(object sender,EventArgs e)
    {
      object temp=lb_position.SelectedItem;
      if (temp!=null)
      {
        try
        {
          string file=File.ReadAllLines("./Saved/"+lb_position.Text+".pos")[0];
          file=Encoding.UTF8.GetString(Encoding.Default.GetBytes(file));
          string[] pieces=file.Split(new char[]{'_'},StringSplitOptions.RemoveEmptyEntries);
          // Position backups must split into exactly four pieces, and the fourth is decrypted;
          // inventory backups use three.
          if (pieces.Length!=4)
          {
            MessageBox.Show("备份文件结构损坏 请勿随意修改","文件损坏",MessageBoxButtons.OK,MessageBoxIcon.Error);
            return;
          }
          file=Core.decrypt(pieces[3]);
          string[] fields=file.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
          // Fields 0, 2 and 1 are passed in that order, each parsed as a double and truncated
          // toward zero, so "10.7;3.2;-4.9" gives 10, -4, 3.
          tempPosition=new Vector3((int)Convert.ToDouble(fields[0]),(int)Convert.ToDouble(fields[2]),(int)Convert.ToDouble(fields[1]));
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message,"备份文件读取错误");
        }
      }
    }
    string filenameFilter(string fileName)
    {
      // The nine characters Windows rejects in file names are removed; all other characters,
      // spaces included, are kept.
      string[] specialChar=new string[]{"\\","/",":","*","?","\"","<",">","|"};
      for (int i=0;i<specialChar.Length;i++)
      {
        fileName=fileName.Replace(specialChar[i],string.Empty);
      }
      return fileName;
    }
    void txt_memo_Enter(object sender,EventArgs e)
    {
      // Clears the placeholder when the box gets focus; btn_positionSave treats this exact text as
      // no memo.
      if (txt_memo.Text=="可填写备注")
      {
        txt_memo.Text="";
      }
    }
    void txt_memo_Leave(object sender,EventArgs e)
    {
      // Puts the placeholder back when the box is left empty, so an empty memo never reaches the
      // save path.
      if (txt_memo.Text=="")
      {
        txt_memo.Text="可填写备注";
      }
    }
    #region Init Component
    protected override void Dispose(bool disposing)
    {
      if (disposing&&(components!=null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the three group boxes and wires every handler; both vehicle combo boxes list the same
    /// names that getVehicleName maps, so the two must change together.
    /// </summary>
    void InitializeComponent()
    {
      this.gb_inventoryBackup=new System.Windows.Forms.GroupBox();
      this.btn_inventoryDelete=new System.Windows.Forms.Button();
      this.btn_inventoryRestore=new System.Windows.Forms.Button();
      this.txt_inventory=new System.Windows.Forms.TextBox();
      this.lb_inventory=new System.Windows.Forms.ListBox();
      this.btn_inventoryBackup=new System.Windows.Forms.Button();
      this.gb_teleport=new System.Windows.Forms.GroupBox();
      this.txt_memo=new System.Windows.Forms.TextBox();
      this.btn_positionDelete=new System.Windows.Forms.Button();
      this.btn_positionRestore=new System.Windows.Forms.Button();
      this.btn_positionSave=new System.Windows.Forms.Button();
      this.lb_position=new System.Windows.Forms.ListBox();
      this.label4=new System.Windows.Forms.Label();
      this.gb_spawnVehicle=new System.Windows.Forms.GroupBox();
      this.cb_spawnVehicle=new System.Windows.Forms.ComboBox();
      this.label3=new System.Windows.Forms.Label();
      this.button2=new System.Windows.Forms.Button();
      this.label2=new System.Windows.Forms.Label();
      this.cb_vehicle=new System.Windows.Forms.ComboBox();
      this.label1=new System.Windows.Forms.Label();
      this.button1=new System.Windows.Forms.Button();
      this.gb_inventoryBackup.SuspendLayout();
      this.gb_teleport.SuspendLayout();
      this.gb_spawnVehicle.SuspendLayout();
      this.SuspendLayout();
      // 
      // gb_inventoryBackup
      // 
      this.gb_inventoryBackup.Controls.Add(this.btn_inventoryDelete);
      this.gb_inventoryBackup.Controls.Add(this.btn_inventoryRestore);
      this.gb_inventoryBackup.Controls.Add(this.txt_inventory);
      this.gb_inventoryBackup.Controls.Add(this.lb_inventory);
      this.gb_inventoryBackup.Controls.Add(this.btn_inventoryBackup);
      this.gb_inventoryBackup.ForeColor=System.Drawing.SystemColors.MenuHighlight;
      this.gb_inventoryBackup.Location=new System.Drawing.Point(12,12);
      this.gb_inventoryBackup.Name="gb_inventoryBackup";
      this.gb_inventoryBackup.Size=new System.Drawing.Size(427,289);
      this.gb_inventoryBackup.TabIndex=0;
      this.gb_inventoryBackup.TabStop=false;
      this.gb_inventoryBackup.Text="背包备份";
      // 
      // btn_inventoryDelete
      // 
      this.btn_inventoryDelete.Location=new System.Drawing.Point(349,260);
      this.btn_inventoryDelete.Name="btn_inventoryDelete";
      this.btn_inventoryDelete.Size=new System.Drawing.Size(71,23);
      this.btn_inventoryDelete.TabIndex=5;
      this.btn_inventoryDelete.Text="删除";
      this.btn_inventoryDelete.UseVisualStyleBackColor=true;
      this.btn_inventoryDelete.Click+=new System.EventHandler(btn_inventoryDelete_Click);
      // 
      // btn_inventoryRestore
      // 
      this.btn_inventoryRestore.Location=new System.Drawing.Point(272,260);
      this.btn_inventoryRestore.Name="btn_inventoryRestore";
      this.btn_inventoryRestore.Size=new System.Drawing.Size(71,23);
      this.btn_inventoryRestore.TabIndex=4;
      this.btn_inventoryRestore.Text="恢复";
      this.btn_inventoryRestore.UseVisualStyleBackColor=true;
      this.btn_inventoryRestore.Click+=new System.EventHandler(btn_inventoryRestore_Click);
      // 
      // txt_inventory
      // 
      this.txt_inventory.BackColor=System.Drawing.SystemColors.Window;
      this.txt_inventory.Location=new System.Drawing.Point(195,19);
      this.txt_inventory.Multiline=true;
      this.txt_inventory.Name="txt_inventory";
      this.txt_inventory.ReadOnly=true;
      this.txt_inventory.ScrollBars=System.Windows.Forms.ScrollBars.Vertical;
      this.txt_inventory.Size=new System.Drawing.Size(225,235);
      this.txt_inventory.TabIndex=3;
      // 
      // lb_inventory
      // 
      this.lb_inventory.FormattingEnabled=true;
      this.lb_inventory.Location=new System.Drawing.Point(6,19);
      this.lb_inventory.Name="lb_inventory";
      this.lb_inventory.Size=new System.Drawing.Size(183,264);
      this.lb_inventory.TabIndex=2;
      this.lb_inventory.SelectedIndexChanged+=new System.EventHandler(this.lb_inventory_SelectedIndexChanged);
      // 
      // btn_inventoryBackup
      // 
      this.btn_inventoryBackup.Location=new System.Drawing.Point(195,260);
      this.btn_inventoryBackup.Name="btn_inventoryBackup";
      this.btn_inventoryBackup.Size=new System.Drawing.Size(71,23);
      this.btn_inventoryBackup.TabIndex=1;
      this.btn_inventoryBackup.Text="备份";
      this.btn_inventoryBackup.UseVisualStyleBackColor=true;
      this.btn_inventoryBackup.Click+=new System.EventHandler(this.btn_inventoryBackup_Click);
      // 
      // gb_teleport
      // 
      this.gb_teleport.Controls.Add(this.txt_memo);
      this.gb_teleport.Controls.Add(this.btn_positionDelete);
      this.gb_teleport.Controls.Add(this.btn_positionRestore);
      this.gb_teleport.Controls.Add(this.btn_positionSave);
      this.gb_teleport.Controls.Add(this.lb_position);
      this.gb_teleport.Controls.Add(this.label4);
      this.gb_teleport.ForeColor=System.Drawing.SystemColors.MenuHighlight;
      this.gb_teleport.Location=new System.Drawing.Point(445,12);
      this.gb_teleport.Name="gb_teleport";
      this.gb_teleport.Size=new System.Drawing.Size(209,378);
      this.gb_teleport.TabIndex=1;
      this.gb_teleport.TabStop=false;
      this.gb_teleport.Text="瞬移(保存当前坐标 需要时恢复)";
      // 
      // txt_memo
      // 
      this.txt_memo.Location=new System.Drawing.Point(6,315);
      this.txt_memo.Name="txt_memo";
      this.txt_memo.Size=new System.Drawing.Size(196,20);
      this.txt_memo.TabIndex=5;
      this.txt_memo.Text="可填写备注";
      this.txt_memo.Enter+=new System.EventHandler(this.txt_memo_Enter);
      this.txt_memo.Leave+=new System.EventHandler(this.txt_memo_Leave);
      // 
      // btn_positionDelete
      // 
      this.btn_positionDelete.Location=new System.Drawing.Point(138,343);
      this.btn_positionDelete.Name="btn_positionDelete";
      this.btn_positionDelete.Size=new System.Drawing.Size(64,23);
      this.btn_positionDelete.TabIndex=4;
      this.btn_positionDelete.Text="删除";
      this.btn_positionDelete.UseVisualStyleBackColor=true;
      this.btn_positionDelete.Click+=new System.EventHandler(this.btn_positionDelete_Click);
      // 
      // btn_positionRestore
      // 
      this.btn_positionRestore.Location=new System.Drawing.Point(72,343);
      this.btn_positionRestore.Name="btn_positionRestore";
      this.btn_positionRestore.Size=new System.Drawing.Size(64,23);
      this.btn_positionRestore.TabIndex=3;
      this.btn_positionRestore.Text="恢复";
      this.btn_positionRestore.UseVisualStyleBackColor=true;
      this.btn_positionRestore.Click+=new System.EventHandler(this.btn_positionRestore_Click);
      // 
      // btn_positionSave
      // 
      this.btn_positionSave.Location=new System.Drawing.Point(6,343);
      this.btn_positionSave.Name="btn_positionSave";
      this.btn_positionSave.Size=new System.Drawing.Size(64,23);
      this.btn_positionSave.TabIndex=2;
      this.btn_positionSave.Text="保存";
      this.btn_positionSave.UseVisualStyleBackColor=true;
      this.btn_positionSave.Click+=new System.EventHandler(this.btn_positionSave_Click);
      // 
      // lb_position
      // 
      this.lb_position.FormattingEnabled=true;
      this.lb_position.Location=new System.Drawing.Point(6,32);
      this.lb_position.Name="lb_position";
      this.lb_position.Size=new System.Drawing.Size(197,277);
      this.lb_position.TabIndex=1;
      this.lb_position.SelectedIndexChanged+=new System.EventHandler(this.lb_position_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize=true;
      this.label4.Location=new System.Drawing.Point(6,16);
      this.label4.Name="label4";
      this.label4.Size=new System.Drawing.Size(115,13);
      this.label4.TabIndex=0;
      this.label4.Text="playerPosition: Vector3";
      // 
      // gb_spawnVehicle
      // 
      this.gb_spawnVehicle.Controls.Add(this.cb_spawnVehicle);
      this.gb_spawnVehicle.Controls.Add(this.label3);
      this.gb_spawnVehicle.Controls.Add(this.button2);
      this.gb_spawnVehicle.Controls.Add(this.label2);
      this.gb_spawnVehicle.Controls.Add(this.cb_vehicle);
      this.gb_spawnVehicle.Controls.Add(this.label1);
      this.gb_spawnVehicle.Controls.Add(this.button1);
      this.gb_spawnVehicle.ForeColor=System.Drawing.SystemColors.MenuHighlight;
      this.gb_spawnVehicle.Location=new System.Drawing.Point(12,307);
      this.gb_spawnVehicle.Name="gb_spawnVehicle";
      this.gb_spawnVehicle.Size=new System.Drawing.Size(427,83);
      this.gb_spawnVehicle.TabIndex=2;
      this.gb_spawnVehicle.TabStop=false;
      this.gb_spawnVehicle.Text="刷车(单机或服主可用 联机不可用)";
      // 
      // cb_spawnVehicle
      // 
      this.cb_spawnVehicle.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_spawnVehicle.FormattingEnabled=true;
      this.cb_spawnVehicle.Items.AddRange(new object[] {
            "卡车",
            "小车1",
            "小车2",
            "货车",
            "警车",
            "消防车",
            "装甲车1",
            "装甲车2",
            "悍马1",
            "悍马2",
            "救护车"});
      this.cb_spawnVehicle.Location=new System.Drawing.Point(142,48);
      this.cb_spawnVehicle.Name="cb_spawnVehicle";
      this.cb_spawnVehicle.Size=new System.Drawing.Size(76,21);
      this.cb_spawnVehicle.TabIndex=6;
      // 
      // label3
      // 
      this.label3.AutoSize=true;
      this.label3.Location=new System.Drawing.Point(18,51);
      this.label3.Name="label3";
      this.label3.Size=new System.Drawing.Size(118,13);
      this.label3.TabIndex=5;
      this.label3.Text="在我的位置刷新一辆:";
      // 
      // button2
      // 
      this.button2.Location=new System.Drawing.Point(321,46);
      this.button2.Name="button2";
      this.button2.Size=new System.Drawing.Size(62,23);
      this.button2.TabIndex=4;
      this.button2.Text="确定";
      this.button2.UseVisualStyleBackColor=true;
      this.button2.Click+=new System.EventHandler(this.button2_Click);
      // 
      // label2
      // 
      this.label2.AutoSize=true;
      this.label2.Location=new System.Drawing.Point(224,39);
      this.label2.Name="label2";
      this.label2.Size=new System.Drawing.Size(91,13);
      this.label2.TabIndex=3;
      this.label2.Text="无敌且无限燃料";
      // 
      // cb_vehicle
      // 
      this.cb_vehicle.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_vehicle.FormattingEnabled=true;
      this.cb_vehicle.Items.AddRange(new object[] {
            "卡车",
            "小车1",
            "小车2",
            "货车",
            "警车",
            "消防车",
            "装甲车1",
            "装甲车2",
            "悍马1",
            "悍马2",
            "救护车"});
      this.cb_vehicle.Location=new System.Drawing.Point(142,21);
      this.cb_vehicle.Name="cb_vehicle";
      this.cb_vehicle.Size=new System.Drawing.Size(76,21);
      this.cb_vehicle.TabIndex=2;
      // 
      // label1
      // 
      this.label1.AutoSize=true;
      this.label1.Location=new System.Drawing.Point(6,24);
      this.label1.Name="label1";
      this.label1.Size=new System.Drawing.Size(130,13);
      this.label1.TabIndex=1;
      this.label1.Text="将地图上的车全部变成:";
      // 
      // button1
      // 
      this.button1.Location=new System.Drawing.Point(321,19);
      this.button1.Name="button1";
      this.button1.Size=new System.Drawing.Size(62,23);
      this.button1.TabIndex=0;
      this.button1.Text="确定";
      this.button1.UseVisualStyleBackColor=true;
      this.button1.Click+=new System.EventHandler(this.button1_Click);
      // 
      // UCMLaboratory
      // 
      this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
      this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor=System.Drawing.SystemColors.Window;
      this.ClientSize=new System.Drawing.Size(668,400);
      this.Controls.Add(this.gb_spawnVehicle);
      this.Controls.Add(this.gb_teleport);
      this.Controls.Add(this.gb_inventoryBackup);
      this.ForeColor=System.Drawing.SystemColors.MenuHighlight;
      this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox=false;
      this.Name="UCMLaboratory";
      this.ShowIcon=false;
      this.ShowInTaskbar=false;
      this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text="UCM Laboratory :: UCM实验室";
      this.Load+=new System.EventHandler(this.UCMLaboratory_Load);
      this.gb_inventoryBackup.ResumeLayout(false);
      this.gb_inventoryBackup.PerformLayout();
      this.gb_teleport.ResumeLayout(false);
      this.gb_teleport.PerformLayout();
      this.gb_spawnVehicle.ResumeLayout(false);
      this.gb_spawnVehicle.PerformLayout();
      this.ResumeLayout(false);
    } 
    #endregion
  }
}

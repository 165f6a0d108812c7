/*
 * Main window that Program runs. It reads the current Steam user and that user's inventory from the
 * game's values under the game's settings key, shows them, and opens UCMLaboratory, which reads and
 * writes the same values through the names and the load and save methods here. Each value is
 * pieces joined by '_', the last of them Core-encrypted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
namespace UnturnedItemGenerator
{
  public class MainForm:Form
  {
    /// <summary>
    /// The game's settings key, spelt as the laboratory's restores spell it: under Mono each spelling
    /// of a key's path keeps its own copy of the values in the process, and this is the one that sees
    /// what the restores write.
    /// </summary>
    const string gamePath=@"Software\Smartly Dressed Games\Unturned\";
    /// <summary>
    /// An empty UserInfo when getUser fails, so that the laboratory disables its inventory group.
    /// </summary>
    public UserInfo currentUser=new UserInfo();
    public Backpack backpack;
    public List<Vehicle> vehicleList=new List<Vehicle>();
    public Vector3 playerPosition=new Vector3();
    #region Value names
    /// <summary>
    /// The inventory is kept per Steam user; the position and the vehicles are one value each.
    /// </summary>
    public string inventoryKey{get{return "inventory_"+currentUser.communityID;}}
    public string positionKey="position";
    public string vehicleKey="vehicles";
    #endregion
    #region Init Controls
    System.ComponentModel.IContainer components;
    Label lbl_user;
    Label lbl_backpack;
    TextBox txt_inventory;
    Button btn_laboratory;
    #endregion
    public MainForm()
    {
      InitializeComponent();
      try
      {
        currentUser=MethodUtils.getUser();
        loadInventory();
      }
      catch (Exception ex)
      {
        MessageBox.Show("初始化时发生了一个错误 无法读取用户或背包",ex.Message);
      }
      lbl_user.Text="当前用户: "+currentUser.personaName;
    }
    static string readValue(string name)
    {
      using (RegistryKey key=Registry.CurrentUser.OpenSubKey(gamePath))
      {
        return (string)key.GetValue(name);
      }
    }
    /// <summary>
    /// Reads the value, which must split on '_' into exactly count pieces, and returns the fields of
    /// its decrypted last piece, split on ';'.
    /// </summary>
    static string[] readFields(string name,int count)
    {
      string[] pieces=readValue(name).Split(new char[]{'_'},StringSplitOptions.RemoveEmptyEntries);
      if (pieces.Length!=count)
      {
        throw new Exception(name+"数据结构损坏");
      }
      return Core.decrypt(pieces[count-1]).Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
    }
    /// <summary>
    /// Fields 0 and 1 are the grid size, 2 is skipped and each from 3 on is ID:count, filling the
    /// grid row by row. The first load sizes the backpack from the value; the laboratory's restore
    /// sizes it just before this call.
    /// </summary>
    public void loadInventory()
    {
      string[] fields=readFields(inventoryKey,3);
      if (backpack==null)
      {
        backpack=new Backpack(Convert.ToInt32(fields[0]),Convert.ToInt32(fields[1]));
      }
      MethodUtils.getBackpackName(ref backpack);
      txt_inventory.Text="";
      for (int i=3;i<fields.Length;i++)
      {
        string[] pair=fields[i].Split(new char[]{':'},StringSplitOptions.RemoveEmptyEntries);
        Item item=new Item();
        item.ID=Convert.ToInt32(pair[0]);
        item.name=MethodUtils.getItem(item.ID);
        item.count=Convert.ToInt32(pair[1]);
        backpack.items[(i-3)%backpack.x,(i-3)/backpack.x]=item;
        if (item.ID>=0)
        {
          txt_inventory.Text+=item.count+"×"+item.name+"\r\n";
        }
      }
      lbl_backpack.Text=String.Format("背包: {0} {1}×{2}",backpack.name,backpack.x,backpack.y);
    }
    /// <summary>
    /// The value holds "x;y;z" with y the height; fields 0, 2 and 1 are taken in that order, as the
    /// laboratory's position preview does, so playerPosition.y is the position on the ground.
    /// </summary>
    public void loadPosition()
    {
      string[] fields=readFields(positionKey,4);
      playerPosition=new Vector3(Convert.ToSingle(fields[0]),Convert.ToSingle(fields[2]),Convert.ToSingle(fields[1]));
    }
    /// <summary>
    /// Vehicles are separated by ';' and the fields of each by ':', in Vehicle's field order.
    /// </summary>
    public void loadVehicle()
    {
      string value=readValue(vehicleKey);
      vehicleList=new List<Vehicle>();
      foreach (string s in Core.decrypt(value.Substring(value.LastIndexOf('_')+1)).Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries))
      {
        string[] f=s.Split(':');
        Vehicle v=new Vehicle();
        v.health=Convert.ToInt32(f[0]);
        v.gas=Convert.ToInt32(f[1]);
        v.x=Convert.ToSingle(f[2]);
        v.y=Convert.ToSingle(f[3]);
        v.z=Convert.ToSingle(f[4]);
        v.Rx=Convert.ToInt32(f[5]);
        v.Ry=Convert.ToInt32(f[6]);
        v.Rz=Convert.ToInt32(f[7]);
        v.R=Convert.ToSingle(f[8]);
        v.G=Convert.ToSingle(f[9]);
        v.B=Convert.ToSingle(f[10]);
        v.name=f[11];
        vehicleList.Add(v);
      }
    }
    /// <summary>
    /// Writes vehicleList back in the form loadVehicle reads, the leading pieces kept as they were.
    /// </summary>
    public void saveVehicle()
    {
      string value=readValue(vehicleKey);
      List<string> vehicles=new List<string>();
      foreach (Vehicle v in vehicleList)
      {
        vehicles.Add(String.Join(":",new object[]{v.health,v.gas,v.x,v.y,v.z,v.Rx,v.Ry,v.Rz,v.R,v.G,v.B,v.name}));
      }
      using (RegistryKey key=Registry.CurrentUser.OpenSubKey(gamePath,true))
      {
        key.SetValue(vehicleKey,value.Substring(0,value.LastIndexOf('_')+1)+Core.encrypt(String.Join(";",vehicles)));
      }
    }
    void btn_laboratory_Click(object sender,EventArgs e)
    {
      // The laboratory lists and writes its backups in ./Saved.
      Directory.CreateDirectory("./Saved");
      new UCMLaboratory(this).Show();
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
    void InitializeComponent()
    {
      this.lbl_user=new System.Windows.Forms.Label();
      this.lbl_backpack=new System.Windows.Forms.Label();
      this.txt_inventory=new System.Windows.Forms.TextBox();
      this.btn_laboratory=new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lbl_user
      // 
      this.lbl_user.AutoSize=true;
      this.lbl_user.Location=new System.Drawing.Point(12,12);
      this.lbl_user.Name="lbl_user";
      this.lbl_user.Size=new System.Drawing.Size(55,13);
      this.lbl_user.TabIndex=0;
      this.lbl_user.Text="当前用户:";
      // 
      // lbl_backpack
      // 
      this.lbl_backpack.AutoSize=true;
      this.lbl_backpack.Location=new System.Drawing.Point(12,34);
      this.lbl_backpack.Name="lbl_backpack";
      this.lbl_backpack.Size=new System.Drawing.Size(31,13);
      this.lbl_backpack.TabIndex=1;
      this.lbl_backpack.Text="背包:";
      // 
      // txt_inventory
      // 
      this.txt_inventory.BackColor=System.Drawing.SystemColors.Window;
      this.txt_inventory.Location=new System.Drawing.Point(12,56);
      this.txt_inventory.Multiline=true;
      this.txt_inventory.Name="txt_inventory";
      this.txt_inventory.ReadOnly=true;
      this.txt_inventory.ScrollBars=System.Windows.Forms.ScrollBars.Vertical;
      this.txt_inventory.Size=new System.Drawing.Size(300,235);
      this.txt_inventory.TabIndex=3;
      // 
      // btn_laboratory
      // 
      this.btn_laboratory.Location=new System.Drawing.Point(12,297);
      this.btn_laboratory.Name="btn_laboratory";
      this.btn_laboratory.Size=new System.Drawing.Size(300,23);
      this.btn_laboratory.TabIndex=2;
      this.btn_laboratory.Text="UCM实验室";
      this.btn_laboratory.UseVisualStyleBackColor=true;
      this.btn_laboratory.Click+=new System.EventHandler(this.btn_laboratory_Click);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
      this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor=System.Drawing.SystemColors.Window;
      this.ClientSize=new System.Drawing.Size(324,332);
      this.Controls.Add(this.btn_laboratory);
      this.Controls.Add(this.txt_inventory);
      this.Controls.Add(this.lbl_backpack);
      this.Controls.Add(this.lbl_user);
      this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox=false;
      this.Name="MainForm";
      this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text="Unturned物品生成器";
      this.ResumeLayout(false);
      this.PerformLayout();
    } 
    #endregion
  }
}

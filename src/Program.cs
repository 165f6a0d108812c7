/*
 * Entry point that starts only when the game is installed and not running, shows a usage notice,
 * and then runs MainForm. Item and Vehicle are plain data holders that the forms share.
 * Backpack, UserInfo and Vector3 are too.
 */
using System;
using System.Windows.Forms;

namespace UnturnedItemGenerator
{
  #region Utility
  public class Item
  {
    /// <summary>
    /// -1 marks an empty slot; the inventory preview lists only IDs of 0 or more.
    /// </summary>
    public int ID=-1;
    public int count=0;
    public string name="<空>";
    public float weight=-1;
    public int[] attachments=new int[]{0,-1,-1,-1,-1,0,-1};
    public bool hasAttachments=false;
    public bool isToggleableOrFillable=false;
  }
  public class Vehicle
  {
    public int health=0;
    public int gas=0;
    public float x=0;
    public float y=0;
    public float z=0;
    public int Rx=0;
    public int Ry=0;
    public int Rz=0;
    public float R=0;
    public float G=0;
    public float B=0;
    /// <summary>
    /// Holds a vehicle identifier such as truck_0, as produced by getVehicleName.
    /// </summary>
    public string name="";
  }
  public class Backpack
  {
    public int x=0;
    public int y=0;
    public float maxWeight=0;
    public string name="";
    /// <summary>
    /// The x by y grid of Items that MainForm.loadInventory fills in the saved order.
    /// </summary>
    public Item[,] items;
    public Backpack() {}
    public Backpack(int x,int y)
    {
      this.x=x;
      this.y=y;
      items=new Item[x,y];
    }
  }
  /// <summary>
  /// One Steam account from loginusers.vdf, as MethodUtils.getUser fills it.
  /// </summary>
  public class UserInfo
  {
    public string communityID;
    public string accountName;
    public string personaName;
    public string timestamp;
  }
  public class Vector3
  {
    public float x=0;
    public float y=0;
    public float z=0;
    public Vector3() {}
    public Vector3(float x,float y,float z)
    {
      this.x=x;
      this.y=y;
      this.z=z;
    }
  }
  #endregion
  static class Program
  {
    [STAThread]
    static void Main()
    {
      // Both checks run before any window is created, and if either fails an error box is shown
      // and the process exits.
      if (!MethodUtils.isUnturnedInstalled())
      {
        MessageBox.Show("无法定位Unturned安装路径. 请至少运行过一次游戏...","初始化错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
        return;
      }
      if (MethodUtils.isUnturnedRunning())
      {
        MessageBox.Show("请先退出游戏...","初始化错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
        return;
      }
      // Shown modally at every launch with a single OK button, so closing it in any way goes on to
      // MainForm.
      MessageBox.Show("UCM是一款遵循GPL协议的自由软件 最初由百度Steam吧 _苏姗 所编写 如果您花钱购得此软件 证明您上当了 本软件严禁用于商业用途 严禁后续修改者进行任何性质上的牟利行为(如出售 收费下载 植入广告等) 请确保您所使用的版本是在原始作者或其他修改者发布的正规地址所下载 请勿相信来路不明的软件 以免Steam帐号被盗 点击下方的按钮即表示您已同意不在多人游戏中使用本软件 否则请立即删除本软\r\n\r\n有任何使用上的问题请前往百度 Unturned物品生成器 吧讨论\r\n祝游戏愉快","用户须知");
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }
  }
}

using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace UnturnedItemGenerator.Tests
{
  public class MainFormTests
  {
    [Fact]
    public void Main_window_shows_the_newest_user_and_that_users_inventory()
    {
      Machine.Player();
      using (MainForm form=new MainForm())
      {
        Assert.Equal(Machine.ID,form.currentUser.communityID);
        Assert.Contains("鲍勃",Private.Get<Label>(form,"lbl_user").Text);
        Assert.Equal("背包: 大背包(Rucksack) 5×5",Private.Get<Label>(form,"lbl_backpack").Text);
        Assert.Equal("1×SG550(Swissgewehr)\r\n3×豆子罐头(Canned Beans)\r\n",Private.Get<TextBox>(form,"txt_inventory").Text);
        Assert.Equal(new[]{7000,-1,14000},new[]{form.backpack.items[0,0].ID,form.backpack.items[1,0].ID,form.backpack.items[2,0].ID});
        Assert.Equal(3,form.backpack.items[2,0].count);
      }
    }

    [Fact]
    public void Without_a_Steam_user_the_window_shows_the_error_and_goes_on_with_an_empty_user()
    {
      Machine.Player();
      Registry.LocalMachine.DeleteSubKeyTree(@"Software\Valve\Steam",false);
      using (Boxes boxes=new Boxes())
      using (MainForm form=new MainForm())
      {
        Assert.Equal(new[]{"Missing loginusers.vdf|初始化时发生了一个错误 无法读取用户或背包"},boxes.shown);
        Assert.Null(form.currentUser.communityID);
        Assert.Null(form.backpack);
      }
    }
  }
}

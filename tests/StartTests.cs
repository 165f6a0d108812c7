using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace UnturnedItemGenerator.Tests
{
  public class StartTests
  {
    static Boxes start()
    {
      Boxes boxes=new Boxes{close=f => f is MainForm};
      typeof(MainForm).Assembly.EntryPoint.Invoke(null,null);
      boxes.Dispose();
      return boxes;
    }

    [Fact]
    public void Start_without_the_game_key_shows_the_install_error_and_exits()
    {
      Registry.CurrentUser.DeleteSubKeyTree(Machine.GamePath,false);
      Boxes boxes=start();
      Assert.Equal(new[]{"初始化错误|无法定位Unturned安装路径. 请至少运行过一次游戏..."},boxes.shown);
    }

    [Fact]
    public void Start_while_the_game_runs_shows_the_running_error_and_exits()
    {
      Machine.Player();
      string game=Path.Combine(Path.GetTempPath(),"Unturned");
      File.Copy("/bin/sleep",game,true);
      Process process=Process.Start(game,"30");
      try
      {
        Assert.Equal(new[]{"初始化错误|请先退出游戏..."},start().shown);
      }
      finally
      {
        process.Kill();
      }
    }

    [Fact]
    public void Start_with_both_checks_passed_shows_the_notice_then_the_main_window()
    {
      Machine.Player();
      Boxes boxes=start();
      Assert.Equal(2,boxes.shown.Count);
      Assert.StartsWith("用户须知|",boxes.shown[0]);
      Assert.Equal("MainForm",boxes.shown[1]);
    }
  }
}

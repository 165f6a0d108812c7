using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The tests share the registry, ./Saved and the test thread's message loop.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

namespace UnturnedItemGenerator.Tests
{
  /// <summary>
  /// Answers the message boxes that the code under test shows, from a WinForms timer that ticks in
  /// their modal loops on the test's own thread, and records each as "caption|text". Forms that
  /// `close` picks are recorded by their type's name and closed too.
  /// </summary>
  sealed class Boxes:IDisposable
  {
    public readonly List<string> shown=new List<string>();
    public DialogResult answer=DialogResult.Yes;
    public Func<Form,bool> close=f => false;
    readonly Timer timer=new Timer{Interval=30};
    static readonly FieldInfo text=typeof(MessageBox).GetNestedType("MessageBoxForm",BindingFlags.NonPublic).GetField("msgbox_text",BindingFlags.NonPublic|BindingFlags.Instance);
    static readonly FieldInfo buttons=text.DeclaringType.GetField("msgbox_buttons",BindingFlags.NonPublic|BindingFlags.Instance);

    public Boxes()
    {
      timer.Tick+=(s,e) => {
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
        {
          if (f.GetType()==text.DeclaringType&&f.DialogResult==DialogResult.None)
          {
            shown.Add(f.Text+"|"+text.GetValue(f));
            f.DialogResult=(MessageBoxButtons)buttons.GetValue(f)==MessageBoxButtons.YesNo?answer:DialogResult.OK;
          }
          else if (close(f))
          {
            shown.Add(f.GetType().Name);
            f.Close();
          }
        }
      };
      timer.Start();
    }
    public void Dispose()
    {
      timer.Dispose();
    }
  }

  /// <summary>
  /// Writes what the game and Steam leave on a player's machine, as the tests need it. Under Mono each
  /// spelling of a key's path keeps its own copy of the values in the process: the laboratory's
  /// backups read the game's key without the trailing backslash, its restores and MainForm with it,
  /// so the tests write both and read what the program wrote with it.
  /// </summary>
  static class Machine
  {
    public const string GamePath=@"Software\Smartly Dressed Games\Unturned";
    public const string ID="76561198000000002";

    public static void Game(string name,string payload,params string[] leading)
    {
      foreach (string path in new[]{GamePath,GamePath+"\\"})
      {
        using (RegistryKey key=Registry.CurrentUser.CreateSubKey(path))
        {
          key.SetValue(name,string.Join("_",leading)+"_"+Core.encrypt(payload));
        }
      }
    }
    public static string Value(string name)
    {
      using (RegistryKey key=Registry.CurrentUser.OpenSubKey(GamePath+"\\"))
      {
        return (string)key.GetValue(name);
      }
    }
    /// <summary>A player with an inventory, a position and two vehicles.</summary>
    public static void Player()
    {
      Steam(Tuple.Create(ID,"bob","鲍勃","1700000500"));
      Game("inventory_"+ID,"5;5;0;7000:1;-1:0;14000:3","1",ID);
      Game("position","10.5;3.25;-4.75","1","player","position");
      Game("vehicles","100:50:1:2:3:0:90:0:1:0:0:truck_0;7:8:4:5:6:0:0:0:0:1:0:car_1","1","vehicles");
    }
    /// <summary>loginusers.vdf with these users (ID, account, persona, timestamp).</summary>
    public static string Steam(params Tuple<string,string,string,string>[] users)
    {
      string folder=Path.Combine(Path.GetTempPath(),"steam-test");
      Directory.CreateDirectory(Path.Combine(folder,"config"));
      File.WriteAllText(Path.Combine(folder,"config","loginusers.vdf"),"\"users\"\n{\n"+string.Concat(users.Select(u =>
        string.Format("\t\"{0}\"\n\t{{\n\t\t\"accountname\"\t\t\"{1}\"\n\t\t\"PersonaName\"\t\t\"{2}\"\n\t\t\"Timestamp\"\t\t\"{3}\"\n\t}}\n",u.Item1,u.Item2,u.Item3,u.Item4)))+"}\n");
      Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Valve\Steam","InstallPath",folder);
      return folder;
    }
  }

  static class Private
  {
    public static T Get<T>(object o,string field)
    {
      return (T)o.GetType().GetField(field,BindingFlags.NonPublic|BindingFlags.Instance).GetValue(o);
    }
    /// <summary>Runs one of the form's event handlers, as its control would.</summary>
    public static void Handle(object o,string handler)
    {
      o.GetType().GetMethod(handler,BindingFlags.NonPublic|BindingFlags.Instance).Invoke(o,new object[]{null,EventArgs.Empty});
    }
  }
}

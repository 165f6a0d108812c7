/*
 * Stand-in for the game and for Steam, hosts that can't be had here: it writes what they leave on a
 * player's machine, from the values its caller gives, and prints the game's values decrypted as the
 * game would load them.
 *   steam FOLDER ID ACCOUNT PERSONA TIMESTAMP [ID ACCOUNT PERSONA TIMESTAMP ...]
 *       FOLDER/config/loginusers.vdf with those users, and Steam's InstallPath pointing at FOLDER
 *   inventory ID X Y [ITEM:COUNT ...]      the inventory of the user with that community ID
 *   position X Y Z                         the player's position, Y the height
 *   vehicles [HEALTH:GAS:X:Y:Z:RX:RY:RZ:R:G:B:NAME ...]
 *   print                                  every value under the game's key, decrypted
 *   remove                                 deletes the game's key, as if it had never run
 * Each value is pieces joined by '_', the last of them Core-encrypted.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using UnturnedItemGenerator;

static class GameStub
{
  const string gamePath=@"Software\Smartly Dressed Games\Unturned";

  static void write(string name,string payload,params string[] leading)
  {
    Registry.SetValue(@"HKEY_CURRENT_USER\"+gamePath,name,string.Join("_",leading)+"_"+Core.encrypt(payload));
  }

  static int Main(string[] args)
  {
    string[] rest=args.Skip(1).ToArray();
    switch (args.Length>0?args[0]:"")
    {
      case "steam":
        StringBuilder vdf=new StringBuilder("\"users\"\n{\n");
        for (int i=1;i+3<rest.Length;i+=4)
        {
          vdf.AppendFormat("\t\"{0}\"\n\t{{\n\t\t\"accountname\"\t\t\"{1}\"\n\t\t\"PersonaName\"\t\t\"{2}\"\n\t\t\"Timestamp\"\t\t\"{3}\"\n\t}}\n",rest[i],rest[i+1],rest[i+2],rest[i+3]);
        }
        vdf.Append("}\n");
        string folder=Path.GetFullPath(rest[0]);
        Directory.CreateDirectory(Path.Combine(folder,"config"));
        File.WriteAllText(Path.Combine(folder,"config","loginusers.vdf"),vdf.ToString());
        Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Valve\Steam","InstallPath",folder);
        return 0;
      case "inventory":
        write("inventory_"+rest[0],string.Join(";",new[]{rest[1],rest[2],"0"}.Concat(rest.Skip(3))),"1",rest[0]);
        return 0;
      case "position":
        write("position",string.Join(";",rest),"1","player","position");
        return 0;
      case "vehicles":
        write("vehicles",string.Join(";",rest),"1","vehicles");
        return 0;
      case "print":
        using (RegistryKey key=Registry.CurrentUser.OpenSubKey(gamePath))
        {
          foreach (string name in key.GetValueNames())
          {
            string value=(string)key.GetValue(name);
            int last=value.LastIndexOf('_');
            Console.WriteLine("{0}: {1} {2}",name,value.Substring(0,last+1),Core.decrypt(value.Substring(last+1)));
          }
        }
        return 0;
      case "remove":
        Registry.CurrentUser.DeleteSubKeyTree(gamePath,false);
        return 0;
      default:
        Console.Error.WriteLine("usage: see the top of GameStub.cs");
        return 2;
    }
  }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace UnturnedItemGenerator.Tests
{
  public class MethodUtilsTests
  {
    static readonly string unknown=MethodUtils.getItem(42);
    static readonly Dictionary<int,string> table=Enumerable.Range(0,30000).Where(id => MethodUtils.getItem(id)!=unknown).ToDictionary(id => id,id => MethodUtils.getItem(id));

    [Fact]
    public void Item_names_and_IDs_round_trip_with_the_empty_and_unknown_cases()
    {
      Assert.All(table,item => Assert.Equal(item.Key,MethodUtils.getID(item.Value)));
      Assert.Equal(-1,MethodUtils.getID(MethodUtils.getItem(-1)));
      Assert.Equal(-1,MethodUtils.getID(""));
      Assert.NotEqual(unknown,MethodUtils.getItem(-1));
      Assert.Equal(unknown,MethodUtils.getItem(-5));
      Assert.Equal(-2,MethodUtils.getID(unknown));
      Assert.Equal(-2,MethodUtils.getID(null));
      Assert.Equal(-2,MethodUtils.getID("Rucksack"));
    }

    [Fact]
    public void Category_lists_match_their_blocks_of_the_table()
    {
      Assert.Equal(Enumerable.Range(0,20).Select(MethodUtils.getItem),MethodUtils.getHelmets());
      Assert.Equal(Enumerable.Range(2000,7).Select(MethodUtils.getItem),MethodUtils.getBackpacks());
      Assert.Equal(Enumerable.Range(3000,6).Select(MethodUtils.getItem),MethodUtils.getArmors());
      Assert.Equal(Enumerable.Range(4000,21).Select(MethodUtils.getItem),MethodUtils.getShirts());
      Assert.Equal(Enumerable.Range(5000,21).Select(MethodUtils.getItem),MethodUtils.getPants());
      Assert.Equal(table.Values.OrderBy(n => n),MethodUtils.getAllItems().OrderBy(n => n));
      Assert.All(MethodUtils.getBarricades(),name => Assert.Equal(-2,MethodUtils.getID(name)));
    }

    [Fact]
    public void Item_predicates_hold_for_their_items_only()
    {
      Assert.Equal(Enumerable.Range(7000,19),table.Keys.Where(id => MethodUtils.isWeapon(table[id])));
      Assert.Equal(new[]{8001,8008},table.Keys.Where(id => MethodUtils.isToggleable(table[id])));
      Assert.Equal(new[]{20000,26000},table.Keys.Where(id => MethodUtils.isFillable(table[id])));
      Assert.False(MethodUtils.isWeapon(null)||MethodUtils.isToggleable("Torch")||MethodUtils.isFillable(MethodUtils.getItem(-1)));
    }

    [Fact]
    public void Backpack_names_and_sizes_convert_back_and_forth()
    {
      foreach (string name in MethodUtils.getBackpacks().Concat(new[]{"无背包"}))
      {
        Backpack backpack=MethodUtils.getSpecificBackpack(name);
        backpack.name="";
        MethodUtils.getBackpackName(ref backpack);
        Assert.Equal(name,backpack.name);
      }
      Backpack unknownPack=MethodUtils.getSpecificBackpack("Rucksack");
      Assert.Equal(new object[]{"无背包",4,1,5f},new object[]{unknownPack.name,unknownPack.x,unknownPack.y,unknownPack.maxWeight});
      // The 20-slot tie: only a weight of exactly 15 names the Coyotepack.
      Backpack tie=new Backpack(5,4){maxWeight=15};
      MethodUtils.getBackpackName(ref tie);
      Assert.Equal("土狼背包(Coyotepack)",tie.name);
      tie=new Backpack(4,5){maxWeight=15.5f};
      MethodUtils.getBackpackName(ref tie);
      Assert.Equal("军用背包(Alicepack)",tie.name);
      tie=new Backpack(0,3);
      MethodUtils.getBackpackName(ref tie);
      Assert.Equal("未知背包",tie.name);
    }

    [Fact]
    public void getUser_picks_the_newest_Timestamp_and_fails_without_the_file()
    {
      string folder=Machine.Steam(Tuple.Create("0076561198000000001","alice","Alice A","1700000000"),
        Tuple.Create("76561198000000002","bob","鲍勃","1700000500"),
        Tuple.Create("76561198000000003","carol","Carol","1700000500"));
      UserInfo user=MethodUtils.getUser();
      Assert.Equal(new[]{"76561198000000002","bob","鲍勃","1700000500"},new[]{user.communityID,user.accountName,user.personaName,user.timestamp});
      Machine.Steam(Tuple.Create("0076561198000000001","alice","Alice A","x"));
      Assert.Equal("76561198000000001",MethodUtils.getUser().communityID);
      File.Delete(Path.Combine(folder,"config","loginusers.vdf"));
      Assert.Equal("Missing loginusers.vdf",Assert.Throws<Exception>(() => MethodUtils.getUser()).Message);
    }
  }
}

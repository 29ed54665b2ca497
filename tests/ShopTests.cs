/*
 * Checks the shops for sword upgrades, health upgrades, characters and adventure techniques, paid
 * from score.gold or scoreadventure.goldz. A purchase goes through BELI on a confirm script whose
 * hargajual is the price. The result shows in shared statics (inventory.upgrade, the unlockchara
 * stones, the unlocktech techniques) and in which wired objects are shown or destroyed. Several
 * tests load a scene, zero a static and make the script again, proving the value was saved and
 * read back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : Scene
{
	[Fact]
	public void SwordShopSellsAnUpgradeThatTheInventoryShowsAndKeeps()
	{
		store shop = Make<store>();
		var panels = Wire(shop);
		konfimasibeli buy = Make<konfimasibeli>();
		buy.hargajual = 1000;
		buy.upgradekelevel = 2;
		inventory swords = Make<inventory>();
		var shown = Wire(swords);
		Engine.Frame();
		// At start the inventory shows pedangsatu and upgrade1.
		Assert.Equal(new[] { "pedangsatu", "upgrade1" }, Shown(shown));
		score.gold = 1000;
		shop.Upgrade2();
		Assert.Equal(new[] { "belidua" }, Shown(panels));
		// Buying takes all 1000 gold and hides the panel. On the next frame upgradekelevel 2 shows
		// pedangtiga and upgrade3.
		buy.BELI();
		Assert.Equal(0, score.gold);
		Assert.False(buy.gameObject.activeSelf);
		Engine.Frame();
		// Intersect limits the check to the sword-two and sword-three entries.
		Assert.Equal(new[] { "pedangtiga", "upgrade3" }, Shown(shown).Intersect(new[] { "pedangdua", "pedangtiga", "upgrade2", "upgrade3" }));
		// Level 6 shows pedangtujuh with skillrahasia, and a scene load saves the level under the
		// upgrade key.
		inventory.upgrade = 6;
		Engine.Frame();
		Assert.Equal(new[] { "pedangtujuh", "skillrahasia" }, Shown(shown));
		Application.LoadLevel("menu");
		Engine.Frame();
		Assert.Equal(6, PlayerPrefs.GetInt("upgrade", 0));
	}

	[Theory]
	[InlineData("Upgrade1", 500, "belisatu")]
	[InlineData("Upgrade2", 1000, "belidua")]
	[InlineData("Upgrade3", 1500, "belitiga")]
	[InlineData("Upgrade4", 2000, "beliempat")]
	[InlineData("Upgrade5", 5000, "belilima")]
	[InlineData("Upgrade6", 15000, "belienam")]
	[InlineData("Upgrade7", 20000, "belitujuh")]
	public void EachSwordAsksItsPriceElseSaysTooLittleGold(string button, int price, string panel)
	{
		store shop = Make<store>();
		var panels = Wire(shop);
		// One gold short shows only duitkurang, while the exact price opens the sword's own buy
		// panel.
		score.gold = price - 1;
		shop.gameObject.SendMessage(button, null);
		Assert.Equal(new[] { "duitkurang" }, Shown(panels));
		shop.CLOSEDUITKURANG();
		score.gold = price;
		shop.gameObject.SendMessage(button, null);
		Assert.Equal(new[] { panel }, Shown(panels));
	}

	[Fact]
	public void HealthUpgradeIsCarriedIntoTheNextHealth()
	{
		Darah.darahup = 0;
		Wire(Make<Darah>());
		// Buying for 300 leaves 200 of 500 gold. CLOSE on the other confirm hides it without
		// buying.
		konfirmbelidarah buy = Make<konfirmbelidarah>(), other = Make<konfirmbelidarah>();
		buy.hargajual = 300;
		buy.upgradekelevel = 2;
		Engine.Frame();
		score.gold = 500;
		buy.BELI();
		other.CLOSE();
		Assert.Equal(200, score.gold);
		Assert.False(buy.gameObject.activeSelf || other.gameObject.activeSelf);
		Application.LoadLevel("arcade");
		Engine.Frame();
		// Even with darahup reset to 0, a fresh Darah starts at 140, so the upgrade is read back
		// after the load.
		Darah.darahup = 0;
		Wire(Make<Darah>());
		Engine.Frame();
		Assert.Equal(140, Darah.darah);
	}

	[Theory]
	[InlineData("buycharadua", "stonedua", "stoned")]
	[InlineData("buycharatiga", "stonetiga", "stonet")]
	[InlineData("buycharaempat", "stoneempat", "stoneem")]
	[InlineData("buycharalima", "stonelima", "stonel")]
	[InlineData("buycharaenam", "stoneenam", "stoneen")]
	[InlineData("buycharatujuh", "stonetujuh", "stonetuju")]
	[InlineData("buycharadelapan", "stonedelapan", "stonede")]
	public void ACharacterIsBoughtUnlockedAndItsLockGoes(string script, string stone, string lockObject)
	{
		// Each buy script sets its stone to 1, fires klik and hides a second later. Its lock
		// object is destroyed, so it compares equal to null in the dictionary.
		var locks = Wire(Make<unlockchara>());
		MonoBehaviour buy = Make(script);
		Set(buy, "hargajual", 100);
		Engine.Frame();
		score.gold = 100;
		buy.gameObject.SendMessage("BELI", null);
		Assert.True(Fired(buy, "klik"));
		Assert.Equal(0, score.gold);
		Assert.Equal(1, Static<unlockchara>(stone));
		Engine.Run(0.9f);
		Assert.True(buy.gameObject.activeSelf);
		Engine.Run(0.2f);
		Assert.False(buy.gameObject.activeSelf);
		Assert.Equal(new[] { lockObject }, locks.Keys.Where(k => locks[k] == null));
	}

	[Fact]
	public void CharacterShopNeedsTheGoldAndTheUnlocksOutliveTheScene()
	{
		Make<unlockchara>();
		buycharatiga buy = Make<buycharatiga>();
		var tooLittle = Wire(buy);
		buy.hargajual = 100;
		Engine.Frame();
		// 99 of 100 gold buys nothing and shows duitkurang. CLOSE hides the panel after a second.
		score.gold = 99;
		buy.BELI();
		Assert.Equal(99, score.gold);
		Assert.Equal(0, unlockchara.stonetiga);
		Assert.Equal(new[] { "duitkurang" }, Shown(tooLittle));
		buy.CLOSE();
		Engine.Run(1.1f);
		Assert.False(buy.gameObject.activeSelf);
		// stonelima set before the load is read back by a fresh unlockchara.
		unlockchara.stonelima = 1;
		Application.LoadLevel("menu");
		Engine.Frame();
		unlockchara.stonelima = 0;
		Wire(Make<unlockchara>());
		Engine.Frame();
		Assert.Equal(1, unlockchara.stonelima);
	}

	[Theory]
	[InlineData("buyadventuresatu", "tekniksatu")]
	[InlineData("buyadventuredua", "teknikdua")]
	[InlineData("buyadventuretiga", "tekniktiga")]
	[InlineData("buyadventureempat", "teknikempat")]
	[InlineData("buyadventurelima", "tekniklima")]
	[InlineData("buyadventureenam", "teknikenam")]
	[InlineData("buyadventuretujuh", "tekniktujuh")]
	[InlineData("buyadventuredelapan", "teknikdelapan")]
	[InlineData("buyadventuresembilan", "tekniksembilan")]
	[InlineData("buyadventuresepuluh", "tekniksepuluh")]
	public void ATechniqueIsBoughtShownAndItsBuyButtonGoes(string script, string technique)
	{
		var shown = Wire(Make<unlocktech>());
		// The placeholders for techniques nine and ten start shown. Buying that technique hides
		// its own placeholder and leaves the other shown.
		shown["OBtekniksembilanfalse"].SetActive(true);
		shown["OBtekniksepuluhfalse"].SetActive(true);
		var buttons = Wire(Make<destroykonfirm>());
		MonoBehaviour buy = Make(script);
		Set(buy, "hargajual", 30);
		Engine.Frame();
		scoreadventure.goldz = 30;
		buy.gameObject.SendMessage("BELI", null);
		Engine.Frame();
		Assert.Equal(0, scoreadventure.goldz);
		Assert.Equal(1, Static<unlocktech>(technique));
		Assert.False(buy.gameObject.activeSelf);
		Assert.True(shown["OB" + technique].activeSelf);
		Assert.Equal(technique != "tekniksembilan", shown["OBtekniksembilanfalse"].activeSelf);
		Assert.Equal(technique != "tekniksepuluh", shown["OBtekniksepuluhfalse"].activeSelf);
		// destroykonfirm destroys only the bought technique's button.
		Assert.Equal(new[] { "OB" + technique }, buttons.Keys.Where(k => buttons[k] == null));
	}

	[Fact]
	public void TechniqueShopNeedsTheGoldAndTheTechniquesOutliveTheScene()
	{
		Wire(Make<unlocktech>());
		destroykonfirm buttons = Make<destroykonfirm>();
		buyadventuretiga buy = Make<buyadventuretiga>();
		GameObject duitkurang = Wire(buy)["duitkurang"];
		// duitkurang is shared with destroykonfirm so that duitkurangzz can hide the panel a
		// failed buy opened.
		buttons.duitkurang = duitkurang;
		buy.hargajual = 30;
		Engine.Frame();
		scoreadventure.goldz = 29;
		buy.BELI();
		Assert.Equal(29, scoreadventure.goldz);
		Assert.True(duitkurang.activeSelf);
		buttons.duitkurangzz();
		Assert.False(duitkurang.activeSelf);
		buy.CLOSE();
		Assert.False(buy.gameObject.activeSelf);
		unlocktech.teknikempat = 1;
		Application.LoadLevel("menu");
		Engine.Frame();
		unlocktech.teknikempat = 0;
		Wire(Make<unlocktech>());
		Engine.Frame();
		Assert.Equal(1, unlocktech.teknikempat);
	}

	[Fact]
	public void AdventureHealthIsBoughtWithEnoughGold()
	{
		buydarahadventure buy = Make<buydarahadventure>();
		GameObject duitkurang = Wire(buy)["duitkurang"];
		buy.hargajual = 50;
		Engine.Frame();
		Darah.darah = 20;
		scoreadventure.goldz = 49;
		// At 49 gold the buy shows duitkurang and leaves health at 20. At 50 all the gold is
		// spent, health rises by 100 to 120 and the panel closes.
		buy.BELI();
		Assert.True(duitkurang.activeSelf);
		Assert.Equal(20, Darah.darah);
		scoreadventure.goldz = 50;
		buy.BELI();
		Assert.Equal(0, scoreadventure.goldz);
		Assert.Equal(120, Darah.darah);
		Assert.False(buy.gameObject.activeSelf);
	}
}

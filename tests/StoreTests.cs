/*
 * Exercises the store scene 37, the garage button that opens it, and the three car offers of scene
 * 25. Scenes registers all three builders, and each offer button carries the InApps script at the
 * same index in the parallel Offers and InApps arrays. The tests tap arrows and offers and raise
 * purchase reports through GoogleIABManager. They then check the page shown, the billing requests
 * recorded in GoogleIAB.requests, the GMS_store flags, the money and the overlay textures.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The in-app store (scene 37), its offers, and the store cars of scene 25.</summary>
public class StoreTests : Host
{
	/// <summary>
	/// Button names are in page order: buy_x_y sits in slot x of page y and pairs with the InApps
	/// script at the same index.
	/// </summary>
	static readonly string[] Offers = { "buy_1_1", "buy_2_1", "buy_3_1", "buy_1_2", "buy_2_2", "buy_3_2", "buy_1_3", "buy_2_3", "buy_3_3", "buy_1_4" };
	static readonly System.Type[] InApps = { typeof(InApps1), typeof(InApps2), typeof(InApps3), typeof(InApps4), typeof(InApps5), typeof(InApps6), typeof(InApps7), typeof(InApps8), typeof(InApps9), typeof(InApps10) };

	static void Overlays()
	{
		// The four overlays start hidden, so a test sees them raised only by a tap or a report.
		foreach (string name in new[] { "bckg_opacity", "Loading", "CongratulationsOnYourPurchase", "Cantbuy" })
			Texture(name).guiTexture.enabled = false;
		Sound("menu_sound");
	}

	static void Scenes()
	{
		Engine.Scenes[6] = () => { Texture("inapp_store", typeof(ralbetro_inapp_store)); Sound("menu_sound"); };
		Engine.Scenes[37] = () =>
		{
			for (int i = 1; i <= 4; i++)
				Object("page" + i);
			Texture("fleche_garage", typeof(fleche_bas_store));
			Texture("fleche_top_store", typeof(fleche_top_store));
			foreach (string name in new[] { "1_text", "2_text", "3_text", "text1_for", "text2_for", "text3_for", "Prices_text1", "Prices_text2", "Prices_text3" })
				Text(name);
			foreach (string name in new[] { "star_gris_2", "star_gris_3", "star_vert_1", "star_vert_2", "star_vert_3" })
				Texture(name);
			for (int i = 0; i < Offers.Length; i++)
				Texture(Offers[i], InApps[i]);
			Texture("back_inapp_store", typeof(back_inapp_store));
			Overlays();
			Object("store", typeof(GMS_store));
		};
		Engine.Scenes[25] = () =>
		{
			Texture("buy_police", typeof(InApps4));
			Texture("buy_pimp", typeof(InApps5));
			Texture("buy_dragster", typeof(InApps6));
			Overlays();
		};
	}

	static bool Shown(string name) { return Find(name).guiTexture.enabled; }
	static string Text1() { return Find("1_text").guiText.text; }

	// Taps the arrow and tells whether it clicked.
	static bool Step(string arrow)
	{
		// The sound is stopped first, so isPlaying afterward shows that this tap itself clicked.
		Find("menu_sound").audio.Stop();
		Tap(arrow);
		return Find("menu_sound").audio.isPlaying;
	}

	static void Own(string fields)
	{
		foreach (string f in fields.Split(' '))
			typeof(GMS_store).Assembly.GetType(f.Split('.')[0]).GetField(f.Split('.')[1]).SetValue(null, 1);
	}

	[Fact]
	public void StoreOpensOnPageOneAndTheArrowsStepThroughTheFourPagesWithAClick()
	{
		Scenes();
		// A page of 3 set beforehand still opens on page 1, and with remove ads owned its green
		// star shows there.
		GMS_store.page = 3;
		GMS_store.boughtbaniere = 1;
		Engine.Start(37);
		Engine.Run(0.04f);
		Assert.Equal("Remove ads", Text1());
		Assert.Equal("1.99$", Find("Prices_text3").guiText.text);
		// The current page sits at y 0 and the other pages at 1.
		Assert.Equal(new[] { 0f, 1, 1, 1 }, new[] { 1, 2, 3, 4 }.Select(i => Find("page" + i).transform.position.y));
		Assert.False(Shown("fleche_top_store"));
		Assert.True(Shown("star_vert_1"));
		Assert.False(Shown("star_vert_2"));

		Assert.True(Step("fleche_garage"));
		Assert.Equal("Unlock car (Police)", Text1());
		Assert.False(Shown("star_vert_1"));
		Assert.True(Step("fleche_garage"));
		Assert.Equal("Buy a pack (Classic)", Text1());
		Assert.True(Step("fleche_garage"));
		Assert.Equal("Unlock all game content", Text1());
		// Page 4 holds one offer, so its second price is empty, its second caption and third grey
		// star are hidden, and only the up arrow shows.
		Assert.Equal(new[] { "3.99$", "" }, new[] { Find("Prices_text1").guiText.text, Find("Prices_text2").guiText.text });
		Assert.False(Find("text2_for").guiText.enabled);
		Assert.False(Shown("star_gris_3"));
		Assert.False(Shown("fleche_garage"));
		Assert.True(Shown("fleche_top_store"));
		Assert.Equal(0, Find("page4").transform.position.y);

		Assert.True(Step("fleche_top_store"));
		Assert.True(Step("fleche_top_store"));
		// Two steps up reach page 2, where the second caption is back.
		Assert.True(Find("text2_for").guiText.enabled);
		Assert.True(Step("fleche_top_store"));
		Assert.Equal(1, GMS_store.page);
		Assert.Equal("Remove ads", Text1());
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void BackGoesToTheGarageOnATapOrEscape(bool escape)
	{
		Scenes();
		Engine.Start(37);
		Engine.Run(0.04f);
		if (escape)
			Engine.Press(KeyCode.Escape);
		else
			Engine.Tap(Find("back_inapp_store"));
		Engine.Run(0.04f);
		Assert.Equal(new[] { 37, 6 }, Engine.LoadedScenes);
	}

	// Two fingers on an arrow next to an end push the page past it in one frame; the move that stays within clicks, and the page comes back.
	[Theory]
	[InlineData(2, "fleche_top_store", 1)]
	[InlineData(3, "fleche_garage", 4)]
	public void TheClampKeepsThePageWithinOneToFour(int from, string arrow, int end)
	{
		Scenes();
		Engine.Start(37);
		Engine.Run(0.04f);
		// from - 1 taps on the down arrow reach the starting page.
		for (int i = 1; i < from; i++)
			Tap("fleche_garage");
		Find("menu_sound").audio.Stop();
		// Two taps in one frame would step to 0 or 5. The first step still clicks, and the page
		// stays clamped at the end, also one run later.
		Engine.Tap(Find(arrow));
		Engine.Tap(Find(arrow));
		Engine.Frame();
		Assert.True(Find("menu_sound").audio.isPlaying);
		Assert.Equal(end, GMS_store.page);
		Engine.Run(0.04f);
		Assert.Equal(end, GMS_store.page);
		Assert.Equal(end == 1 ? "Remove ads" : "Unlock all game content", Text1());
	}

	[Theory]
	[InlineData(true, "_lite")]
	[InlineData(false, "")]
	public void TheStoreStartsBillingAndAReportedPurchaseGrantsTheOfferWithCongratulations(bool lite, string code)
	{
		Scenes();
		// The lite flag adds the _lite suffix to the two money packs' product names only.
		start_game.IsStreetDragLite = lite;
		Engine.Start(6);
		Tap("inapp_store");
		Assert.Equal(37, Application.loadedLevel);
		// Opening the store inits billing, queries all ten products and consumes the two money
		// packs so that they can be bought again.
		Assert.Equal(new[] { "init", "queryInventory remove_ad,20mile" + code + ",50mile" + code + ",police,pimp,dragster,pack1,pack2,pack3,allgame", "consumeProducts 20mile" + code + ",50mile" + code }, GoogleIAB.requests);

		Tap("buy_2_1", 3f);
		Assert.Equal("purchaseProduct 20mile" + code, GoogleIAB.requests.Last());
		Assert.True(Shown("Loading"));
		Assert.True(Shown("bckg_opacity"));
		// Nothing is granted before the purchase is reported: money and bought20k stay 0 while
		// Loading shows.
		Assert.Equal(0, money.moneyT);
		Assert.Equal(0, GMS_store.bought20k);

		// The report adds 20000, sets the flag, hides Loading and consumes the product again. The
		// congratulation still shows at 1.9 s and is gone, with the backdrop, by 2.1 s.
		GoogleIABManager.RaisePurchaseSucceeded("20mile" + code);
		Assert.Equal(20000, money.moneyT);
		Assert.Equal(1, GMS_store.bought20k);
		Assert.False(Shown("Loading"));
		Assert.Equal("consumeProduct 20mile" + code, GoogleIAB.requests.Last());
		Engine.Run(1.9f);
		Assert.True(Shown("CongratulationsOnYourPurchase"));
		Engine.Run(0.2f);
		Assert.False(Shown("CongratulationsOnYourPurchase"));
		Assert.False(Shown("bckg_opacity"));
	}

	// One report grants its own offer once, whichever of the ten listens.
	[Theory]
	[InlineData(37, "buy_1_1", true, "remove_ad", "boughtbaniere", 0, 1)]
	[InlineData(37, "buy_3_1", true, "50mile_lite", "bought50k", 50000, 1)]
	[InlineData(37, "buy_3_1", false, "50mile", "bought50k", 50000, 1)]
	[InlineData(25, "buy_police", true, "police", "boughtpolice", 0, 1)]
	[InlineData(25, "buy_pimp", true, "pimp", "boughtpimp", 0, 1)]
	[InlineData(25, "buy_dragster", true, "dragster", "boughtdragster", 0, 1)]
	[InlineData(37, "buy_1_3", true, "pack1", "boughtpack1", 0, 1)]
	[InlineData(37, "buy_2_3", true, "pack2", "boughtpack2", 0, 1)]
	[InlineData(37, "buy_3_3", true, "pack3", "boughtpack3", 0, 1)]
	[InlineData(37, "buy_1_4", true, "allgame", "boughtgame", 0, 8)]
	public void EachOfferAsksForItsProductAndItsReportGrantsItOnce(int scene, string button, bool lite, string product, string flag, int cash, int owned)
	{
		Scenes();
		start_game.IsStreetDragLite = lite;
		Engine.Start(scene);
		Tap(button);
		Assert.Equal(new[] { "purchaseProduct " + product }, GoogleIAB.requests.Where(r => r.StartsWith("purchase")));
		GoogleIABManager.RaisePurchaseSucceeded(product);
		Engine.Run(0.04f);
		Assert.Equal(1, typeof(GMS_store).GetField(flag).GetValue(null));
		Assert.Equal(cash, money.moneyT);
		// Counting the bought fields at 1 shows that each offer raises only its own flag, except
		// the all-content offer, which raises eight.
		Assert.Equal(owned, typeof(GMS_store).GetFields().Count(f => f.Name.StartsWith("bought") && (int) f.GetValue(null) == 1));
		Assert.True(Shown("CongratulationsOnYourPurchase"));
		Assert.False(Shown("Loading"));
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData("buy_1_1", "GMS_store.boughtbaniere")]
	[InlineData("buy_1_2", "GMS_store.boughtpolice")]
	[InlineData("buy_1_3", "name_car.Acheter1 name_car.Acheter2")]
	[InlineData("buy_1_3", "GMS_store.boughtpack1")]
	[InlineData("buy_1_4", "GMS_store.boughtbaniere GMS_store.boughtpolice GMS_store.boughtpimp GMS_store.boughtdragster")]
	[InlineData("buy_1_4", "GMS_store.boughtgame")]
	public void AnOwnedOfferShowsCantBuyForASecondInsteadOfBuying(string button, string owned)
	{
		Scenes();
		// Owning the item makes the tap show Cantbuy for about a second with no purchase sent. For
		// buy_1_3 that also holds when cars 1 and 2 are owned through name_car.Acheter1 and
		// Acheter2, and for buy_1_4 when the remove-ads and three car flags are set.
		Own(owned);
		Engine.Start(37);
		Tap(button);
		Assert.True(Shown("Cantbuy"));
		Assert.False(Shown("Loading"));
		Assert.DoesNotContain(GoogleIAB.requests, r => r.StartsWith("purchase"));
		Engine.Run(1f);
		Assert.False(Shown("Cantbuy"));
		Assert.False(Shown("bckg_opacity"));
	}
}

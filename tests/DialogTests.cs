/*
 * Tests for the mass key request and confirm dialogs, including their fallbacks. AskMassKeysPopup
 * turns to a ConfirmPopup when no friend can be asked, and to AskMassGiftPopup when its own prefab
 * is absent. BigConfirmPopup turns to ConfirmPopup when its prefab is absent. Friends.requestable,
 * which is cleared before each test, decides which branch runs.
 */
using System.Collections.Generic;
using Xunit;

public class DialogTests : SceneTest
{
	[Fact]
	public void AskMassKeysListsRequestableFriends()
	{
		// The two friend names are expected joined with ", " in the label.
		Friends.requestable[GiftType.UNLOCK] = new List<string> { "Ann", "Bob" };
		int closed = 0;
		AskMassKeysPopup.ShowPopup(GiftType.UNLOCK, () => closed++);
		AskMassKeysPopup popup = Popup<AskMassKeysPopup>();
		Assert.True(popup.gameObject.activeSelf);
		Assert.Equal("Ann, Bob", popup.FriendsLabel.text);
		popup.CloseButton.OnClick();
		Assert.False(popup.gameObject.activeSelf);
		Assert.Equal(1, closed);
	}

	[Fact]
	public void AskMassKeysWithoutFriendsOrPrefab()
	{
		// The base constructor has cleared the list, so no friend is requestable and a
		// ConfirmPopup with an explanation appears instead.
		AskMassKeysPopup.ShowPopup();
		Assert.Equal("None of your friends can be asked for keys right now.", Popup<ConfirmPopup>().Header.text);

		Program.LoadScene(typeof(AskMassKeysPopup));
		Friends.requestable[GiftType.UNLOCK] = new List<string> { "Ann", "Bob" };
		// Without the AskMassKeysPopup prefab, the generic gift popup shows the same friend list.
		AskMassKeysPopup.ShowPopup();
		Assert.True(Popup<AskMassGiftPopup>().gameObject.activeSelf);
		Assert.Equal("Ann, Bob", Popup<AskMassGiftPopup>().FriendsLabel.text);
	}

	[Fact]
	public void BigConfirmClosesThenRunsItsAction()
	{
		BigConfirmPopup popup = Popup<BigConfirmPopup>();
		List<bool> openWhenRun = new List<bool>();
		// The action records whether the popup was still active when it ran, and the expected
		// false shows that the popup closes first.
		BigConfirmPopup.ShowPopup("header", "button", () => openWhenRun.Add(popup.gameObject.activeSelf));
		Assert.Equal("header", popup.Header.text);
		Assert.Equal("button", popup.ConfirmLabel.text);
		popup.ConfirmButton.OnClick();
		Assert.Equal(new List<bool> { false }, openWhenRun);
	}

	[Fact]
	public void BigConfirmWithHeaderAloneHidesTheConfirmButton()
	{
		BigConfirmPopup popup = Popup<BigConfirmPopup>();
		// Moving the close button off centre lets the test see it recentred to x = 0, with y kept
		// at 20, when the confirm button is hidden, and moved back to 50 when the button shows
		// again.
		popup.CloseButton.transform.localPosition = new UnityEngine.Vector3(50f, 20f, 0f);
		BigConfirmPopup.ShowPopup("header");
		Assert.False(popup.ConfirmButton.gameObject.activeSelf);
		Assert.Equal(0f, popup.CloseButton.transform.localPosition.x);
		Assert.Equal(20f, popup.CloseButton.transform.localPosition.y);
		BigConfirmPopup.ShowPopup("header", "button", () => { });
		Assert.True(popup.ConfirmButton.gameObject.activeSelf);
		Assert.Equal(50f, popup.CloseButton.transform.localPosition.x);
	}

	[Fact]
	public void WithoutBigConfirmTheConfirmPopupShows()
	{
		Program.LoadScene(typeof(BigConfirmPopup));
		int runs = 0;
		// The header and button texts carry over to the plain confirm popup, whose confirm button
		// runs the action once.
		BigConfirmPopup.ShowPopup("header", "button", () => runs++);
		ConfirmPopup popup = Popup<ConfirmPopup>();
		Assert.Equal(new List<string> { "header", "button" }, UnityEngine.Screen.Read(popup.gameObject));
		popup.ConfirmButton.OnClick();
		Assert.Equal(1, runs);
	}
}

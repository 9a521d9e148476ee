/*
 * Feeds button messages to the manager through ZeemoteHost.Deliver, as the host loop does, then
 * checks the static inputs, the registered instance and the labels OnGUI prints.
 */
using System;
using System.IO;
using Xunit;

// One class, since the inputs are static and shared by every instance.
public class ZeemoteManagerTests {

	/// <summary>
	/// xUnit creates a new object for each test, so every test gets a fresh manager from Start.
	/// </summary>
	VelneLorZeemoteManager manager = ZeemoteHost.Start();

	/// <summary>
	/// The inputs are static, so they are reset here; otherwise values from an earlier test would
	/// carry over.
	/// </summary>
	public ZeemoteManagerTests()
	{
		VelneLorZeemoteManager.horizontalInput = 0;
		VelneLorZeemoteManager.verticalInput = 0;
		VelneLorZeemoteManager.jumpInput = false;
	}

	void AssertInputs(string line, float horizontal, float vertical, bool jump)
	{
		Assert.True(ZeemoteHost.Deliver(manager, line));
		Assert.Equal((horizontal, vertical, jump), (VelneLorZeemoteManager.horizontalInput,
			VelneLorZeemoteManager.verticalInput, VelneLorZeemoteManager.jumpInput));
	}

	[Fact]
	public void ButtonDownSetsOneAxisAtATimeAndJump()
	{
		// UP after LEFT is expected to give (0, 1), not (-1, 1), while jump stays true from OK.
		AssertInputs("ZeemoteDownBtn OK", 0, 0, true);
		AssertInputs("ZeemoteDownBtn LEFT_BUTTON", -1, 0, true);
		AssertInputs("ZeemoteDownBtn UP_BUTTON", 0, 1, true);
		AssertInputs("ZeemoteDownBtn RIGHT_BUTTON", 1, 0, true);
		AssertInputs("ZeemoteDownBtn DOWN_BUTTON", 0, -1, true);
		AssertInputs("ZeemoteDownBtn A", 0, -1, true);
		AssertInputs("ZeemoteDownBtn CENTER_POSITION", 0, 0, true);
	}

	[Fact]
	public void ButtonUpClearsOnlyJump()
	{
		AssertInputs("ZeemoteDownBtn OK", 0, 0, true);
		AssertInputs("ZeemoteDownBtn LEFT_BUTTON", -1, 0, true);
		AssertInputs("ZeemoteUpBtn LEFT_BUTTON", -1, 0, true);
		AssertInputs("ZeemoteUpBtn OK", -1, 0, false);
	}

	[Fact]
	public void OnGUIShowsTheLastButtonMessage()
	{
		StringWriter screen = new StringWriter();
		// The stub Label writes to Console, so this captures what each OnGUI call prints.
		Console.SetOut(screen);
		ZeemoteHost.Deliver(manager, "ZeemoteDownBtn MENU");
		ZeemoteHost.Deliver(manager, "ZeemoteUpBtn B");
		Assert.Equal("Button down: MENU" + Environment.NewLine + "Button up: B" + Environment.NewLine, screen.ToString());
	}

	[Fact]
	public void AwakeMakesTheComponentTheInstance()
	{
		Assert.Same(manager, VelneLorZeemoteManager.Instance);
	}
}

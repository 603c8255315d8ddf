/*
 * Drives createLayout through Host clicks at fixed screen points and checks the list flags, audio
 * source and animation each sequence of clicks leaves behind. Most tests first open a list with
 * its button, then click one of its rows or the Stop button.
 */
using Xunit;

// Clicks at the README's screen points through Host; the stand-in's state is static, so the
// tests stay in this one class.
public class LayoutTests {

	/// <summary>
	/// xUnit builds a new LayoutTests for each test, so every test gets its own createLayout with
	/// Start already run once.
	/// </summary>
	Host host = new Host();

	[Fact]
	public void MusicButtonTogglesTheMusicListAndClosesTheDanceList() {
		// Opening the dance list first lets the next click show that the music button closes it.
		host.Click(1830, 620);
		host.Click(1830, 560);
		Assert.True(host.layout.show_musiclist);
		Assert.False(host.layout.show_dancelist);
		host.Click(1830, 560);
		Assert.False(host.layout.show_musiclist);
	}

	[Fact]
	public void DanceButtonTogglesTheDanceListAndClosesTheMusicList() {
		host.Click(1830, 560);
		host.Click(1830, 620);
		Assert.True(host.layout.show_dancelist);
		Assert.False(host.layout.show_musiclist);
		host.Click(1830, 620);
		Assert.False(host.layout.show_dancelist);
	}

	[Fact]
	public void PickedSongPlaysItsClipInALoop() {
		host.Click(1830, 560);
		// With 30-pixel rows, 540 + 4 * 30 + 5 = 665 lands 5 pixels into the fifth row, which the
		// test expects to be audio5.
		host.Click(1520, 540 + 4 * 30 + 5);
		Assert.Equal("audio5", host.layout.aSource.clip.name);
		Assert.True(host.layout.aSource.isPlaying);
		Assert.True(host.layout.aSource.loop);
		// Just below the 200-pixel box, where a scrolled-out row lies.
		host.Click(1520, 540 + 7 * 30 + 5);
		Assert.Equal("audio5", host.layout.aSource.clip.name);
	}

	[Fact]
	public void PickedDancePlaysItsAnimation() {
		host.Click(1830, 620);
		host.Click(1520, 600 + 4 * 30 + 5);
		Assert.Equal("HipHop02", host.layout.char1.animation.playing);
		host.Click(1520, 600 + 7 * 30 + 5);
		Assert.Equal("HipHop02", host.layout.char1.animation.playing);
	}

	[Fact]
	public void StopEndsTheMusicClosesTheListsAndIdles() {
		host.Click(1830, 560);
		// Picking the first music row starts a clip, so Stop has something playing to end.
		host.Click(1520, 545);
		host.Click(1830, 620);
		host.Click(1830, 680);
		Assert.False(host.layout.aSource.isPlaying);
		Assert.False(host.layout.show_musiclist);
		Assert.False(host.layout.show_dancelist);
		Assert.Equal("Thinking", host.layout.char1.animation.playing);
	}

	[Fact]
	public void StopWithNothingPlayingStillIdles() {
		host.Click(1830, 680);
		Assert.False(host.layout.aSource.isPlaying);
		Assert.Equal("Thinking", host.layout.char1.animation.playing);
	}

	[Fact]
	public void RowOfAClosedListDoesNothing() {
		host.Click(1520, 545);
		host.Click(1520, 605);
		Assert.False(host.layout.aSource.isPlaying);
		Assert.Null(host.layout.char1.animation.playing);
		Assert.False(host.layout.show_musiclist);
		Assert.False(host.layout.show_dancelist);
	}
}

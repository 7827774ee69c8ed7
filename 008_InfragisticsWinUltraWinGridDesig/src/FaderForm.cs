/*
 * Shows a borderless form with no caption over a given screen rectangle and animates its Opacity
 * between 0 and 1 on the calling thread. DoFade sets the starting opacity for the direction and
 * picks a step size and delay from the speed. It then calls PerformNextFadeStep over and over,
 * which moves Opacity one step and clamps it at the end point. It sleeps between steps until
 * Opacity reaches 0 or 1.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;


namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// A simple form that will fade into or out of view.
	/// </summary>
	internal class FaderForm : Form
	{

		internal enum FadeSpeed
		{
			Slow,
			Medium,
			Fast
		}

		internal enum FadeType
		{
			TransparentToOpaque,
			OpaqueToTransparent
		}

		private FadeType fadeType = FadeType.OpaqueToTransparent;

		private double opacityStepSize;

		internal FaderForm(Color opaqueBackColor)
		{
			this.Text = "";
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.ControlBox = false;
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.BackColor = opaqueBackColor;
			// Starts fully transparent, so nothing is visible until a fade begins.
			this.Opacity = 0;
		}

		internal void DoFade(FadeType fadeType, FadeSpeed fadeSpeed, Point screenLocation, Size size)
		{
			this.Location = screenLocation;
			this.Size = size;

			this.fadeType = fadeType;

			switch (this.fadeType)
			{
				case FadeType.OpaqueToTransparent :
					if (this.Opacity != 1)
						this.Opacity = 1;

					break;

				case FadeType.TransparentToOpaque :
					if (this.Opacity != 0)
						this.Opacity = 0;

					break;
			}

			// Example for Fast going opaque to transparent: 1 → 0.65 → 0.30, then 0.30 − 0.35 < 0
			// clamps to 0. That is three steps with two 40 ms sleeps in between.
			int sleepPeriodsBetweenSteps = 0;
			switch (fadeSpeed)
			{

				case FadeSpeed.Slow :
					sleepPeriodsBetweenSteps = 100;
					opacityStepSize = 0.10;
					break;

				case FadeSpeed.Medium :
					sleepPeriodsBetweenSteps = 75;
					opacityStepSize = 0.20;
					break;

				case FadeSpeed.Fast :
					sleepPeriodsBetweenSteps = 40;
					opacityStepSize = 0.35;
					break;
			}


			// The clamping in PerformNextFadeStep makes Opacity land exactly on 0 or 1, which ends
			// the loop. The count of 100 sets an upper bound on the number of steps.
			for (int i = 0; i < 100; i++)
			{
				this.PerformNextFadeStep();

				if (this.Opacity == 0)
					break;

				if (this.Opacity == 1)
					return;

				System.Threading.Thread.Sleep(sleepPeriodsBetweenSteps);
					
			}
		}

		private void PerformNextFadeStep()
		{

			switch (this.fadeType)
			{

				case FadeType.OpaqueToTransparent :

					// Clamps to 0 instead of letting the value go negative. That exact 0 is what
					// DoFade's loop checks for.
					if (this.Opacity - opacityStepSize < 0)
					{
						this.Opacity = 0;
						return;	
					}

					this.Opacity = this.Opacity - opacityStepSize;

						break;

				case FadeType.TransparentToOpaque :

					if (this.Opacity + opacityStepSize > 1)
					{
						this.Opacity = 1;
						return;	
					}

					this.Opacity = this.Opacity + opacityStepSize;

						break;

				default :

					break;

			}
	
		}
	}
}

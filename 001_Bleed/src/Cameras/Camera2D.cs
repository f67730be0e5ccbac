/*
 * Follows a target by easing position and zoom a fixed share per update, adds a decaying shake
 * offset and a zoom push, and builds the world-to-screen matrix from the result. Callers pass the
 * target through customUpdate, call Override on each frame they want to steer the camera
 * elsewhere, and use Snap to jump without easing. getTransformation and ViewArea both read
 * FinalPosition and FinalZoom, so shake and push move the picture and the visible area together.
 */
using Microsoft.Xna.Framework;

namespace Cameras
{
    public class Camera2D
    {
        /// <summary>
        /// Share of the old value kept on each update. At 0.85, each call closes 15% of the
        /// remaining gap.
        /// </summary>
        private const float DEFAULT_ROC = 0.85f;

        private Vector2 halfScreen;

        private Vector2 position = Vector2.Zero;
        private Vector2 targetPosition = Vector2.Zero;
        private float zoom = 1.0f;
        private float currentZoom = 1.0f;
        private float pushAmount = 0.0f;

        private Vector2 shakeDirection = Vector2.Zero;
        private float shakeIntensity = 0.0f;
        private float shakeDegredation = 0.9f;
        private Vector2 shakeOffset = Vector2.Zero;

        private bool overriding = false;
        private Vector2? overridePosition;
        private float? overrideZoom;
        private float overrideROCin = DEFAULT_ROC;
        /// <summary>
        /// The out-rate persists after an override lapses, so the camera eases back at the last
        /// override's rate until Reset restores the default.
        /// </summary>
        private float overrideROCout = DEFAULT_ROC;

        public Camera2D(float backBufferWidth, float backBufferHeight, RenneVel.Game1 game)
        {
            halfScreen = new Vector2(backBufferWidth / 2, backBufferHeight / 2);
        }

        public float Zoom
        {
            get { return zoom; }
            set { zoom = value; }
        }

        // The camera never turns; aiming reads its rotation to turn stick and mouse input into world directions
        public float Rotation
        {
            get { return 0.0f; }
        }

        public Vector2 FinalPosition
        {
            get { return position + shakeOffset; }
        }

        public float FinalZoom
        {
            get { return currentZoom + pushAmount; }
        }

        public Rectangle ViewArea
        {
            get
            {
                // At 1280 by 720 with a final zoom of 2, the view is a 640 by 360 world rectangle
                // centered on the shaken position.
                Vector2 halfView = halfScreen / FinalZoom;
                return new Rectangle(
                    (int)(FinalPosition.X - halfView.X),
                    (int)(FinalPosition.Y - halfView.Y),
                    (int)(halfView.X * 2),
                    (int)(halfView.Y * 2)
                );
            }
        }

        public Matrix getTransformation()
        {
            // Moves the camera point to the origin, scales about it, then shifts it to the screen
            // center.
            return Matrix.CreateTranslation(-FinalPosition.X, -FinalPosition.Y, 0) *
                   Matrix.CreateScale(FinalZoom, FinalZoom, 1) *
                   Matrix.CreateTranslation(halfScreen.X, halfScreen.Y, 0);
        }

        /// <summary>
        /// Setting both position and target leaves no gap to ease over, so the next update stays
        /// put.
        /// </summary>
        public void Snap(Vector2 snapPosition)
        {
            position = snapPosition;
            targetPosition = snapPosition;
        }

        public void Snap(Vector2 snapPosition, float snapZoom)
        {
            Snap(snapPosition);
            zoom = snapZoom;
            currentZoom = snapZoom;
        }

        public void Shake(Vector2 shakeDirection, float shakeIntensity)
        {
            Shake(shakeDirection, shakeIntensity, 0.9f);
        }

        public void Shake(Vector2 shakeDirection, float shakeIntensity, float shakeDegredation)
        {
            // A weaker shake than the current one is ignored. An equal or stronger shake replaces
            // the direction, strength and decay.
            if (shakeIntensity < this.shakeIntensity)
                return;

            this.shakeDirection = shakeDirection;
            this.shakeIntensity = shakeIntensity;
            this.shakeDegredation = shakeDegredation;
        }

        public void Override(Vector2? overridePosition, float? overrideZoom)
        {
            Override(overridePosition, overrideZoom, DEFAULT_ROC, DEFAULT_ROC);
        }

        public void Override(Vector2? overridePosition, float? overrideZoom, float overrideROCin, float overrideROCout)
        {
            overriding = true;
            this.overridePosition = overridePosition;
            this.overrideZoom = overrideZoom;
            this.overrideROCin = overrideROCin;
            this.overrideROCout = overrideROCout;
        }

        public void Push(float pushAmount)
        {
            // Stays in effect until changed or Reset, and is added to the eased zoom without
            // easing itself.
            this.pushAmount = pushAmount;
        }

        /// <summary>
        /// Position and target are left alone, so resetting does not move the camera.
        /// </summary>
        public void Reset()
        {
            zoom = 1.0f;
            currentZoom = 1.0f;
            pushAmount = 0.0f;
            shakeIntensity = 0.0f;
            shakeOffset = Vector2.Zero;
            overriding = false;
            overrideROCout = DEFAULT_ROC;
        }

        public void customUpdate(Vector2 targetPosition)
        {
            this.targetPosition = targetPosition;
            customUpdate();
        }

        public void customUpdate()
        {
            Vector2 goalPosition = targetPosition;
            float goalZoom = zoom;
            float roc = overrideROCout;

            // An override holds only for the frames it is set in (e.g. while the player stands in a camera zone)
            if (overriding)
            {
                if (overridePosition.HasValue)
                    goalPosition = overridePosition.Value;
                if (overrideZoom.HasValue)
                    goalZoom = overrideZoom.Value;
                roc = overrideROCin;
                overriding = false;
            }

            // Lerp runs from the goal toward the old value, so roc is the part kept. Easing from 0
            // toward 100 at 0.85, the position becomes 15, then 27.75.
            position = Vector2.Lerp(goalPosition, position, roc);
            currentZoom = MathHelper.Lerp(goalZoom, currentZoom, roc);

            // Decay happens before the check. At 0.9 an intensity of 10 is cleared on the 29th
            // update, when it first falls below 0.5.
            shakeIntensity *= shakeDegredation;
            if (shakeIntensity < 0.5f)
            {
                shakeIntensity = 0.0f;
                shakeOffset = Vector2.Zero;
            }
            else if (shakeDirection == Vector2.Zero)
            {
                shakeOffset = RenneVel.Entity.GetRandom360Vector2() * shakeIntensity;
            }
            else
            {
                // A set direction shakes back and forth along that line, with a random sign on
                // each update.
                shakeOffset = shakeDirection * shakeIntensity * (RenneVel.Game1.GetRandomBool() ? 1 : -1);
            }
        }
    }
}

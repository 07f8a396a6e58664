using System;
using System.Security.Cryptography;
using System.Diagnostics;

namespace SolsaTia
{
    /// <summary>
    /// A non-GUI class to update CAN-enabled products
    /// </summary>
    public class UpdaterCAN : IUpdater
    {
        private Driver _driver;

        #region Constants
        /// <summary>
        /// The PGN to use when flashing data
        /// </summary>
        private const ushort PGN_DISPLAY_FLASH_PROG = 0xFFFF;
        /// <summary>
        /// The next three bytes are command codes placed in Data[0] to mark the start of
        /// programming, the start of a block and the end of programming.
        /// </summary>
        private const int START_OF_PROG = 0xEF;     // 239
        private const int START_OF_BLOCK = 0xFE;    // 254
        private const int END_OF_PROG = 0xFD;       // 253
        /// <summary>
        /// One block is 256 bytes, sent as 36 frames of 7 data bytes (252 bytes) plus a final frame
        /// with the last 4 bytes. FRAME_SIZE, NO_OF_FRAMES and the literal 252 in Update must stay
        /// consistent with this value.
        /// </summary>
        private const int BLOCK_SIZE = 256;
        /// <summary>
        /// The sector count in the start message is the firmware length divided by this size,
        /// rounded up. For example, 100000 bytes gives 2 sectors.
        /// </summary>
        private const int SECTOR_SIZE = 65536;
        /// <summary>
        /// Byte 0 of every data frame holds the frame index, which leaves 7 of the 8 CAN data bytes
        /// for payload.
        /// </summary>
        private const int FRAME_SIZE = 7;
        private const int NO_OF_FRAMES = 36;

        /// <summary>
        /// Flag CAN-enabled products as supported
        /// </summary>
        /// <param name="productid">Product Identifier</param>
        /// <returns>bool</returns>
        public bool IsSupported(ProductId productid)
        {
            switch (productid)
            {
                case ProductId.CP750:
                case ProductId.CP600:
                case ProductId.CP620:
                case ProductId.CP850:
                case ProductId.REGION:
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        public UpdaterCAN(Driver driver)
        {
            _driver = driver;
        }

        /// <summary>
        /// Wait for a the product to be seen a the CAN interface up to a timeout
        /// </summary>
        /// <param name="productid">Product Identifier</param>
        /// <param name="timeout">Millisecond timeout value</param>
        /// <returns>true on success</returns>
        private bool WaitForProduct(ProductId productid, int timeout)
        {
            // This is a busy poll with no sleep, so it holds a CPU core until the product appears
            // or the timeout passes. The timeout is checked before each connection test, so the
            // test runs at least once.
            Stopwatch timer = new Stopwatch();
            timer.Reset();
            timer.Start();
            do
            {
                if (timer.ElapsedMilliseconds > timeout) //timeout
                {
                    timer.Stop();
                    return false;
                }
            } while (_driver.IsProductConnected(productid) == false);

            return true;
        }

        /// <summary>
        /// Generate the update status event for upate without progress
        /// </summary>
        /// <param name="productid">Product Identifier</param>
        /// <param name="status">Update Status</param>
        /// <returns>unchanged Update.Status</returns>
        private UpdateStatus EmitEvent(ProductId productid, UpdateStatus status)
        {
            if (UpdateEvent != null)
                UpdateEvent(this, new UpdateEventArgs(productid, status));
            return status;

        }

        /// <summary>
        /// Generate the update status event for update with progress
        /// </summary>
        /// <param name="productid">Product Identifier</param>
        /// <param name="status">Update Status</param>
        /// <param name="progress">Progress value between 0 and 100</param>
        /// <returns></returns>
        private UpdateStatus EmitEvent(ProductId productid, UpdateStatus status, int progress)
        {
            if (UpdateEvent != null)
                UpdateEvent(this, new UpdateEventArgs(productid, status, progress));
            return status;

        }

        /// <summary>
        /// Powers the bus with CommandPowerManagement(1), waits up to 3 s for the product, and
        /// always sends CommandPowerManagement(255) before returning, whether or not the product
        /// was found. Any exception is reported as UPDATE_STATUS_EXCEPTION.
        /// </summary>
        public UpdateStatus Detect(ProductUpdate update)
        {
            try
            {
                if (IsSupported(update.ProductId) == false)
                    return this.EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_NOTSUPPORTED);

                EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_DETECTING);
                _driver.CommandPowerManagement(1);
                if (WaitForProduct(update.ProductId, 3000) == false)
                {
                    _driver.CommandPowerManagement(255);
                    return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_NOTDETECTED);
                }
                _driver.CommandPowerManagement(255);
                return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_DETECTED);
            }
            catch (Exception)
            {
                return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION);
            }
        }

        /// <summary>
        /// Update and verify the firmware for a CAN device
        /// </summary>
        /// <param name="update">An initialize ProductUpdate instance</param>
        /// <returns>An UpdateStatus value indicating the status</returns>
        public UpdateStatus Update(ProductUpdate update)
        {
            if (IsSupported(update.ProductId) == false)
                return this.EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_NOTSUPPORTED);

            this.EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_STARTING);
            _driver.CommandPowerManagement(1);
            // Programming only goes ahead when the product is seen within 3 s.
            if (WaitForProduct(update.ProductId, 3000) == false)
            {
                _driver.CommandPowerManagement(255);
                return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_NOTDETECTED);
            }

            _driver.CommandConfigurationMode(true);
            byte productid = 40;
            int ourProgress = 0;
            int lastProgress = 0;
            byte[] ProgramData = update.FirmwareData;

            //determine which sector & number of blocks
            int numBlocks = (ProgramData.GetLength(0) + BLOCK_SIZE - 1) / BLOCK_SIZE;
            int numSectors = (ProgramData.GetLength(0) + SECTOR_SIZE - 1) / SECTOR_SIZE;

            MessageCAN canmsg = new MessageCAN();
            //Minute 0 First
            canmsg.ID29 = 0x10FFFF00u | productid;
            canmsg.DataLen = 0x08;
            canmsg.Data[0] = START_OF_PROG;
            canmsg.Data[1] = 0x55;//Key on
            canmsg.Data[2] = 0x00;
            canmsg.Data[3] = 0x00;
            canmsg.Data[4] = 0x00;
            // The sector count is truncated to one byte, so firmware of 256 sectors or more would
            // wrap.
            canmsg.Data[5] = (byte)numSectors;
            canmsg.Data[6] = 0x00;
            canmsg.Data[7] = 0xFF;
            if (_driver.TransmitCANMessage(canmsg) == false)
                return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION);

            EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_WAIT);

            //Wait here patiently for the other pod to
            // erase flash
            Tools.Delay(15000);

            EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_PROGRESS, 0);

            for (int block = 0; block < numBlocks; block++)
            {
                // Progress is based on the number of blocks already sent, so it reaches at most 99
                // here. 100 is never emitted; UPDATE_STATUS_OKAY marks completion instead.
                ourProgress = (int)(100.0 * ((double)block / (double)numBlocks));
                if (ourProgress != lastProgress)
                {
                    lastProgress = ourProgress;
                    EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_PROGRESS, ourProgress);
                }

                /* send start of block to send this block */
                canmsg.Data[0] = (byte)START_OF_BLOCK;
                // The block index is sent little-endian in two bytes, so up to 65536 blocks can be
                // addressed. The transmit result for this header is not checked.
                canmsg.Data[1] = (byte)(block);
                canmsg.Data[2] = (byte)(block >> 8);
                canmsg.Data[3] = 0xFF;
                canmsg.Data[4] = 0xFF;
                canmsg.Data[5] = 0xFF;
                canmsg.Data[6] = 0xFF;
                canmsg.Data[7] = 0xFF;
                _driver.TransmitCANMessage(canmsg);

                /* delay for receiver to setup for frames */
                Tools.Delay(5);

                /* send all frames required consecutively*/
                for (int frame = 0; frame < NO_OF_FRAMES; frame++)
                {
                    canmsg.Data[0] = (byte)frame;
                    for (int data = 1; data <= FRAME_SIZE; data++)
                    {
                        // The source offset is block * 256 + frame * 7 + (data - 1). Bytes past
                        // the end of the firmware are sent as 0xFF.
                        if (((block * BLOCK_SIZE) + (frame * FRAME_SIZE) + (data - 1)) < ProgramData.GetLength(0))
                            canmsg.Data[data] = ProgramData[(block * BLOCK_SIZE) + (frame * FRAME_SIZE) + (data - 1)];
                        else
                            canmsg.Data[data] = 0xFF;
                    }
                    if (_driver.TransmitCANMessage(canmsg) == false)
                        return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION);
                }

                /* send last frame in the block which also has padding */
                canmsg.Data[0] = (byte)(NO_OF_FRAMES);
                for (int data = 1; data <= 4; data++)
                {
                    if (((block * BLOCK_SIZE) + (252) + (data - 1)) < ProgramData.GetLength(0))
                        canmsg.Data[data] = ProgramData[(block * BLOCK_SIZE) + (252) + (data - 1)];
                    else
                        canmsg.Data[data] = 0xFF;
                }
                canmsg.Data[5] = 0xFF;
                canmsg.Data[6] = 0xFF;
                canmsg.Data[7] = 0xFF;
                if (_driver.TransmitCANMessage(canmsg) == false)
                    return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION);

                /* delay for receiver to copy the frames into flash */
                Tools.Delay(5);
            }

            /* send end of program */
            canmsg.Data[0] = (byte)END_OF_PROG;
            canmsg.Data[1] = 0xFF;
            canmsg.Data[2] = 0xFF;
            canmsg.Data[3] = 0xFF;
            canmsg.Data[4] = 0xFF;
            canmsg.Data[5] = 0xFF;
            canmsg.Data[6] = 0xFF;
            canmsg.Data[7] = 0xFF;
            if (_driver.TransmitCANMessage(canmsg) == false)
                return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION);

            // Configuration mode and bus power are only restored on this success path. The earlier
            // EXCEPTION returns leave both as they were set.
            _driver.CommandConfigurationMode(false);
            _driver.CommandPowerManagement(255);

            return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_OKAY);
        }

        #region events
        /// <summary>
        /// An event handler for updater events that include the update state,
        /// product id, and optional download progress percentage
        /// </summary>
        public event EventHandler<UpdateEventArgs> UpdateEvent;
        #endregion
    }
}

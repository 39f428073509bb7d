/*
 * Computes an 8-bit checksum bit by bit, least significant bit first, starting from 0. The update
 * overloads fold bytes into the running value in the field crc, and Crc reads that value. calc
 * resets crc and runs one range. isOk uses calc on a buffer that carries its own checksum byte at
 * the end.
 */
using System;

namespace DRANOVEL
{
    class CRC8
    {

        /// <summary>
        /// Running value shared by every update and calc call; calc overwrites it, so call init
        /// before accumulating a new message with update.
        /// </summary>
        byte crc = 0;


        public void init()
        {
            this.crc = 0;
        }


        public void update(byte b)
        {
            for (byte i = 0; i < 8; i++)
            {
                // The two bools are xored because == binds tighter than ^, so feedback happens
                // when the low bits of crc and b differ; xoring 0x70 before the shift and setting
                // bit 7 after it amount to xoring 0xB8 into the shifted value.
                if ((this.crc&0x01) == 1 ^ (b & 0x01) == 1)
                {
                    this.crc ^= 0x70;
                    this.crc >>= 1;
                    this.crc |= 0x80;
                }
                else
                {
                    this.crc >>= 1;
                    this.crc &= 0x7F;
                }
                b >>= 1;
            }
        }


        public void update(ref byte[] abytData, int numBytes)
        {

            update(ref abytData, 0, numBytes);
        }


        /// <summary>
        /// Stop is exclusive; a Start or Stop past the array end leaves crc unchanged, and Start
        /// &gt;= Stop does nothing.
        /// </summary>
        public void update(ref byte[] abytData, int Start, int Stop)
        {
           
            if (Start > abytData.Length) return;

            if(Stop > abytData.Length) return;
            
            while (Start < Stop)
            {
                update(abytData[Start]);
                Start++;
            }

            
        }


       
        
        public byte Crc
        {
            get
            {
                return (this.crc);
            }
        }

        public byte calc(ref byte[] abytData, int numBytes)
        {

            return calc(ref abytData, 0, numBytes);
        }
        
        /// <summary>
        /// crc is reset before the range check, so a rejected range returns 0 and also leaves crc
        /// at 0.
        /// </summary>
        public byte calc(ref byte[] abytData, int Start, int Stop)
        {
            this.crc = 0;
            
            if (Start > abytData.Length) return 0;

            if (Stop > abytData.Length) return 0;
            
            while (Start < Stop)
            {
                update(abytData[Start]);
                Start++;
            }
            return (this.crc);
            
        }

        /// <summary>
        /// A buffer that ends with its own CRC byte checksums to zero. A buffer shorter than
        /// numBytes, a range that calc rejects with 0, is not ok.
        /// </summary>
        public Boolean isOk(ref byte[] pBuffer, int numBytes)
        {
            return ((numBytes <= pBuffer.Length) && (calc(ref pBuffer, numBytes) == 0));
        }
        
    }
}

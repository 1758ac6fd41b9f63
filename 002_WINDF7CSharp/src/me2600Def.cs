// Win32 C-Structure "me2600Def.h" implemented for C#
// Definitions for the 2600 boards

public class me2600Def
{
        /// <summary>
        /// Priority codes are plain values rather than bit flags, so they are compared for equality
        /// and not ORed together.
        /// </summary>
        public  const int PRIORITY_HIGH  =            1;
        public  const int PRIORITY_LOW   =            0;

        // Base frequency of the ADC element in Hz
        public  const int ADC_BASE_FREQUENCY_1   =     3000000;
        /// <summary>
        /// The two base frequencies are alternatives, and callers pick one of them; both are in Hz,
        /// like the one above.
        /// </summary>
        public  const int ADC_BASE_FREQUENCY_2   =     2950000;

        public  const int ME_MAX_DEVICES        =     4;    /* Maximum # of devices  allowed         */

        //
        // defines for serial access
        //

        // UART register
        public  const  int SIO_RHR = 0x00;
        /// <summary>
        /// Read and write registers share offsets, so SIO_RHR and SIO_THR are both 0x00 and SIO_ISR
        /// and SIO_FCR are both 0x02; the access direction selects which register is meant.
        /// </summary>
        public  const  int SIO_THR = 0x00;
        public  const  int SIO_IER = 0x01;
        public  const  int SIO_FCR = 0x02;
        public  const  int SIO_ISR = 0x02;
        public  const  int SIO_LCR = 0x03;
        public  const  int SIO_MCR = 0x04;
        public  const  int SIO_LSR = 0x05;
        public  const  int SIO_MSR = 0x06;
        public  const  int SIO_SPR = 0x07;
        /// <summary>
        /// SIO_DLL and SIO_DLM reuse offsets 0x00 and 0x01, which follows the usual 16550 layout
        /// where setting SIO_LATCH_ENA in the line control register switches those offsets to the
        /// divisor latch.
        /// </summary>
        public  const  int SIO_DLL = 0x00;
        public  const  int SIO_DLM = 0x01;

        // LCR bits
        public  const  int SIO_NO_PARITY = 0x00;
        /// <summary>
        /// Parity values occupy bits 3 to 5 of the line control register, and each non-zero value
        /// includes 0x08.
        /// </summary>
        public  const  int SIO_ODD_PARITY = 0x08;
        public  const  int SIO_EVEN_PARITY = 0x18;
        public  const  int SIO_FORCE_ODD = 0x28;
        public  const  int SIO_FORCE_EVEN = 0x38;
        /// <summary>
        /// Word length sits in bits 0 to 1 and stop bits in bit 2, so these fields combine with
        /// parity by OR; for example, 8 data bits, no parity and 1 stop bit give 0x03 | 0x00 | 0x00
        /// = 0x03.
        /// </summary>
        public  const  int SIO_LEN_7 = 0x2;
        public  const  int SIO_LEN_8 = 0x3;
        public  const  int SIO_STOP_1 = 0x00;
        public  const  int SIO_STOP_2 = 0x4;
        /// <summary>
        /// Bit 7 of the line control register must be cleared again after the divisor is written,
        /// or offsets 0x00 and 0x01 keep addressing the divisor latch.
        /// </summary>
        public  const  int SIO_LATCH_ENA = 0x80;

        // baudrate divisors
        public  const  int SIO_1200_DIV = 0x60;
        /// <summary>
        /// For the 1200 to 115200 entries, the divisor times the baud rate equals 115200; for
        /// example, 0x60 = 96 and 96 × 1200 = 115200, while 0x0c = 12 and 12 × 9600 = 115200.
        /// </summary>
        public  const  int SIO_2400_DIV = 0x30;
        public  const  int SIO_4800_DIV = 0x18;
        public  const  int SIO_9600_DIV = 0x0c;
        public  const  int SIO_19200_DIV = 0x06;
        public  const  int SIO_38400_DIV = 0x03;
        public  const  int SIO_57600_DIV = 0x02;
        public  const  int SIO_115200_DIV = 0x01;
        public  const  int SIO_250000_DIV = 0x00;

        // MC register bits
        public  const  int SIO_LOOPBACK = 0x10;

        // LSR bits
        public  const  int SIO_ERROR = 0x0e;

        // operation mode
        public  const  int SIO_POLLING = 0x01;    // UART RX and TX
        /// <summary>
        /// The operation mode values 0x01 and 0x02 differ from SIO_OVERWRITE (0x20) and
        /// SIO_RS485_HALF_DUPLEX (0x10), so one mask can carry a mode plus these options.
        /// </summary>
        public  const  int SIO_INTERRUPT = 0x02;    // UART RX and TX

        public  const  int SIO_OVERWRITE = 0x20;

        // RS485 definitions
        public  const  int SIO_RS485_HALF_DUPLEX  = 0x10;

        //
        // defines for extended interrupt sources
        //

        // ADC system
        public  const  int IS_ADFIFO_HALF = 0x100;
        /// <summary>
        /// Each extended interrupt source uses the same bit as its enable bit in VM1_CR1 and its
        /// flag in VM1_ST; for example, IS_EXTERN, VM1_CR1_INT_EXTERN and VM1_ST_INT_EXTERN are all
        /// 0x0200.
        /// </summary>
        public  const  int IS_EXTERN = 0x200;
    public  const  int IS_CHANLIST_READY = 0x400;
        // counter supported devices
        public  const  int IS_COUNTER_A = 0x800;
        public  const  int IS_COUNTER_B = 0x1000;
        public  const  int IS_UART = 0x2000;
        /// <summary>
        /// IS_DAFIFO_HALF, at 0x4000, matches VM2_CR1_INT_DA_FIFO_HALF rather than a bit in the
        /// first register set.
        /// </summary>
        public  const  int IS_DAFIFO_HALF = 0x4000;

        //
        //  defines for PWM  mode in halt mask, for each group of eight PWM channel
        //

        public  const  int PWM2600_NORMAL = 0x01;
        public  const  int PWM2600_INVERTED = 0x02;

        //
        // defines for AO subsystem
        //

        // range definitions for AO ranges
        public  const  int AO2600_PLUS_10 = 0x01;
        /// <summary>
        /// The AO range codes are separate single bits: 0x01, 0x04 and 0x08.
        /// </summary>
        public  const  int AO2600_MINUS_5 = 0x04;
        public  const  int AO2600_MINUS_10 = 0x08;

        // definitions for mode and operatio in sbuBufMask
        public  const  int AO2600_BUFFERED = 0x01;
        public  const  int AO2600_TRANSPARENT = 0x02;

        // mask for trigger sel in subBufMask
        public  const  int AO2600_TRIGGER_TIMER = 0x01;
        public  const int AO2600_TRIGGER_EXT_LOW = 0x02;
        /// <summary>
        /// AO trigger selections are separate single bits and live in their own mask, apart from
        /// the mode bits above.
        /// </summary>
        public  const int AO2600_TRIGGER_EXT_HIGH = 0x04;

        //
        // defines for AI subsystem
        //

        // ranges in  halt mask
        public  const  int AI2600_DIFFERENTIAL = 0x80;
        /// <summary>
        /// Bit 7 chooses differential (0x80) or single-ended (0x00) input, and it is ORed with one
        /// range code and one trigger code.
        /// </summary>
        public  const  int AI2600_SINGLE_ENDED = 0x00;

        public  const  int AI2600_PLUS_10 = 0x40;
        /// <summary>
        /// Each PLUS code is the MINUS code of the same magnitude with 0x40 added; for example,
        /// AI2600_PLUS_5 = 0x10 | 0x40 = 0x50.
        /// </summary>
        public  const  int AI2600_PLUS_5  = 0x50;
        public  const  int AI2600_PLUS_2  = 0x60;
        public  const  int AI2600_PLUS_1  = 0x70;

        /// <summary>
        /// The MINUS codes use bits 4 to 5 (0x00 to 0x30), so AI2600_MINUS_10 is zero and adds
        /// nothing when ORed.
        /// </summary>
        public  const  int AI2600_MINUS_10 = 0x00;
        public  const  int AI2600_MINUS_5  = 0x10;
        public  const  int AI2600_MINUS_2  = 0x20;
        public  const  int AI2600_MINUS_1  = 0x30;

        // trigger setup in halt mask
        public  const  int AI2600_TRIGGER_TIMER    = 0x01;
        /// <summary>
        /// Trigger codes use bits 0 to 3 and cannot overlap the range bits (0x10 to 0x70) or bit 7;
        /// for example, differential, PLUS_2 and the timer trigger give 0x80 | 0x60 | 0x01 = 0xE1.
        /// </summary>
        public  const  int AI2600_TRIGGER_EXT_LOW  = 0x02;
        public  const  int AI2600_TRIGGER_EXT_HIGH = 0x04;
        public  const  int AI2600_TRIGGER_CONTI    = 0x08;

        // defines for AOAdFifo
        public  const  uint AO2600_INFINITE            = 0xffffffff;
        /// <summary>
        /// The INFINITE values are declared as uint because 0xffffffff is too large for int.
        /// </summary>
        public  const  int AO2600_INTERRUPT           = 0x01;
        public  const  int AO2600_POLLING             = 0x02;

        //  defines for AIAdFifo
        public  const  uint AI2600_INFINITE               = 0xffffffff;
        public  const  int AI2600_INTERRUPT             = 0x01;
        public  const  int AI2600_POLLING               = 0x02;
        /// <summary>
        /// AI flags 0x01 to 0x20 each take a distinct bit, so callers can OR several of them into
        /// one mode argument.
        /// </summary>
        public  const  int AI2600_CHANLIST_INTERRUPT    = 0x04;
        public  const  int AI2600_ADFIFO_INTERRUPT      = 0x08;
        public  const  int AI2600_ENABLE                = 0x10;
        public  const  int AI2600_DISABLE               = 0x20;
        /// <summary>
        /// The scan flags sit at 0x10000 and 0x20000, above every low-byte AI flag, so they never
        /// collide with those flags.
        /// </summary>
        public  const  int AI2600_SCAN_TO_DISK	      = 0x10000; 
        public  const  int AI2600_SCAN_INFINITE	      = 0x20000;

        // definitions to access high or low byte
        public  const  int LOW_BYTE                  = 0x00;
        public  const  int HIGH_BYTE                 = 0x01;

        //
        // defines for digital subsystem
        //

        // programming mask for me2600DioPort...
        public  const  int MEINPUT                   = 0;
        /// <summary>
        /// The direction and port selectors are plain indices (0 or 1) rather than bit flags.
        /// </summary>
        public  const  int MEOUTPUT                  = 1;

        // select port per parameter
        public  const  int PORTA                     = 0;
        public  const  int PORTB                     = 1;

        //
        // defines for counter subsystem
        //

        // parameter counterNr and COUNTER2600_EVENT_SEL_RESET_MASK in me2600CounterSetup
        public  const  int COUNTER2600_A              = 0x01;
        /// <summary>
        /// Counters A and B are bits 0 and 1, so 0x03 addresses both; enable and disable are bits 2
        /// and 3, so COUNTER2600_A | COUNTER2600_ENABLE = 0x05.
        /// </summary>
        public  const  int COUNTER2600_B              = 0x02;

        // enable counter via me2600CounterEnable
        public  const  int COUNTER2600_ENABLE          = 0x04;
        public  const  int COUNTER2600_DISABLE         = 0x08;





        //
        // mappings of registers in board memory
        //

        // bit mask for control register1
        public  const  int VM1_CR1_ENABLE_INT                = 0x8000;
        /// <summary>
        /// Each constant is a single bit of a 16-bit control register, and the RESERVED names mark
        /// bits with no named function.
        /// </summary>
        public  const  int VM1_CR1_RESERVED_14               = 0x4000;
        public  const  int VM1_CR1_INT_UART                  = 0x2000;
        public  const  int VM1_CR1_INT_COUNT_B               = 0x1000;
        public  const  int VM1_CR1_INT_COUNT_A               = 0x0800;
        public  const  int VM1_CR1_INT_CHANLIST_READY        = 0x0400;
        public  const  int VM1_CR1_INT_EXTERN                = 0x0200;
        public  const  int VM1_CR1_INT_AD_FIFO_HALF          = 0x0100;
        public  const  int VM1_CR1_RESERVED_7                = 0x0080;
        public  const  int VM1_CR1_RESERVED_6                = 0x0040;
        public  const  int VM1_CR1_SCAN_MODE                 = 0x0020;
        public  const  int VM1_CR1_SIMULTANEOUS              = 0x0010;
        public  const  int VM1_CR1_EXT_TRIGGER_EDGE          = 0x0008;
        public  const  int VM1_CR1_EXT_TRIGGER_MODE          = 0x0004;
        /// <summary>
        /// The two ADC mode bits form a two-bit field at mask 0x0003, so a mode value sets both
        /// bits together.
        /// </summary>
        public  const  int VM1_CR1_ADC_MODE_BIT_1            = 0x0002;
        public  const  int VM1_CR1_ADC_MODE_BIT_0            = 0x0001;

        // Bit mask for control register 2
        public  const  int VM1_CR2_RESERVED_15               = 0x8000;
        public  const  int VM1_CR2_RESERVED_14               = 0x4000;
        public  const  int VM1_CR2_RESERVED_13               = 0x2000;
        public  const  int VM1_CR2_RESERVED_12               = 0x1000;
        public  const  int VM1_CR2_RESERVED_11               = 0x0800;
        /// <summary>
        /// The CR2 reset bits are separate, so several FIFOs, ports or counters can be named in one
        /// write by ORing their bits.
        /// </summary>
        public  const  int VM1_CR2_RESET_AD_FIFO             = 0x0400;
        public  const  int VM1_CR2_RESET_CH_FIFO             = 0x0200;
        public  const  int VM1_CR2_RESERVED_8                = 0x0100;
        public  const  int VM1_CR2_RESET_PORT_B              = 0x0080;
        public  const  int VM1_CR2_RESET_PORT_A              = 0x0040;
        public  const  int VM1_CR2_RESERVED_5                = 0x0020;
        public  const  int VM1_CR2_RESET_COUNT_B             = 0x0010;
        public  const  int VM1_CR2_RESET_COUNT_A             = 0x0008;
        public  const  int VM1_CR2_RESEREVED                 = 0x0004;
        public  const  int VM1_CR2_RESET_DAC                 = 0x0002;
        public  const  int VM1_CR2_DAC_MODE                  = 0x0001;


        // Bit mask for Control register 1
        public  const  int VM2_CR1_INT_DA_FIFO_HALF          = 0x4000;

        // Bit mask for Control register 2
        public  const  int VM2_CR2_RESET_DA_FIFO             = 0x0800;

        // Bit mask for Control register 3
        public  const  int VM2_CR3_RESET_PWM                 = 0x0080;
        /// <summary>
        /// In the third VM2 control register, bits 6 to 7 relate to PWM and bits 0 to 3 to the DAC
        /// trigger and mode.
        /// </summary>
        public  const  int VM2_CR3_PWM_INV                   = 0x0040;
        public  const  int VM2_CR3_RESERVED_5                = 0x0020;
        public  const  int VM2_CR3_RESERVED_4                = 0x0010;
        public  const  int VM2_CR3_DAC_TRIGGER_EDGE          = 0x0008;
        public  const  int VM2_CR3_DAC_TRIGGER               = 0x0004;
        /// <summary>
        /// Together, DAC_MODE_BIT1 and DAC_MODE_BIT0 form a two-bit field at mask 0x0003, like the
        /// ADC mode bits in VM1_CR1.
        /// </summary>
        public  const  int VM2_CR3_DAC_MODE_BIT1             = 0x0002;
        public  const  int VM2_CR3_DAC_MODE_BIT0             = 0x0001;

        // Bit mask for status register 1
        public  const  int VM1_ST_RESERVED_15                = 0x8000;
        public  const  int VM1_ST_RESERVED_14                = 0x4000;
        /// <summary>
        /// The interrupt flags in status register 1 use the same bit positions as the matching
        /// enable bits in control register 1 (0x0100 to 0x2000).
        /// </summary>
        public  const  int VM1_ST_INT_UART                   = 0x2000;
        public  const  int VM1_ST_INT_COUNT_B                = 0x1000;
        public  const  int VM1_ST_INT_COUNT_A                = 0x0800;
        public  const  int VM1_ST_INT_CHANLIST_READY         = 0x0400;
        public  const  int VM1_ST_INT_EXTERN                 = 0x0200;
        public  const  int VM1_ST_INT_AD_FIFO_HALF           = 0x0100;
        public  const  int VM1_ST_RESERVED_7                 = 0x0080;
        public  const  int VM1_ST_RESERVED_6                 = 0x0040;
        public  const  int VM1_ST_RESERVED_5                 = 0x0020;
        public  const  int VM1_ST_ADC_FIFO_FULL              = 0x0010;
        /// <summary>
        /// The ADC FIFO full, half-full and empty flags are separate bits (0x10, 0x08 and 0x04) and
        /// are tested individually.
        /// </summary>
        public  const  int VM1_ST_ADC_FIFO_HALFFULL          = 0x0008;
        public  const  int VM1_ST_ADC_FIFO_EMPTY             = 0x0004;
        public  const  int VM1_ST_CH_FIFO_FULL               = 0x0002;
        public  const  int VM1_ST_ADC_FST_ACTIVE             = 0x0001;

        // Bit mask for status register 2
        public  const  int VM2_ST2_DAC_FIFO_FULL             = 0x0008;
        /// <summary>
        /// The DAC FIFO status uses the low four bits of status register 2, in the same order as
        /// the ADC FIFO flags in status register 1.
        /// </summary>
        public  const  int VM2_ST2_DAC_FIFO_HALFFULL         = 0x0004;
        public  const  int VM2_ST2_DAC_FIFO_EMPTY            = 0x0002;
        public  const  int VM2_ST2_DAC_FST_ACTIVE            = 0x0001;
    }

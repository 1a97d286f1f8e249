global using quaroNix.Forms;

<p>Footer</p>
